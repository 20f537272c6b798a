-- The database's identity, which a communication server reports as the database it serves
-- (DATABASE_UID, compared by the communication-server status notifier): the database's name.
INSERT INTO "systemparameter" (name, value) SELECT 'DATABASE_UID', current_database()
WHERE NOT EXISTS (SELECT 1 FROM "systemparameter" WHERE name = 'DATABASE_UID');
