-- A group an employee belongs to is not deleted (the delete fails on its employees);
-- an employee left with a group deleted before has none.
UPDATE "employee" SET groupid = NULL WHERE groupid IS NOT NULL AND groupid NOT IN (SELECT id FROM "group");
ALTER TABLE "employee" ADD CONSTRAINT employee_groupid_fkey FOREIGN KEY (groupid) REFERENCES "group" (id);
