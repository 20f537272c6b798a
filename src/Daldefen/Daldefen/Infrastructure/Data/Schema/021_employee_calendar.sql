-- A calendar an employee uses is not deleted (the delete fails on his calendar row);
-- an employee's calendar row whose calendar was deleted before goes.
DELETE FROM "employeecalendar" WHERE calendarid IS NOT NULL AND calendarid NOT IN (SELECT id FROM "calendar");
ALTER TABLE "employeecalendar" ADD CONSTRAINT employeecalendar_calendarid_fkey FOREIGN KEY (calendarid) REFERENCES "calendar" (id);
