-- A day type calendar days use, or an absence type absences or limits use, is not deleted
-- (the delete fails on them); days, absences and limits whose type was deleted before go.
DELETE FROM "calendarday" WHERE calendardaytypeid IS NOT NULL AND calendardaytypeid NOT IN (SELECT id FROM "calendardaytype");
DELETE FROM "employeecalendarday" WHERE calendardaytypeid IS NOT NULL AND calendardaytypeid NOT IN (SELECT id FROM "calendardaytype");
DELETE FROM "employeeabsence" WHERE absencetypeid IS NOT NULL AND absencetypeid NOT IN (SELECT id FROM "absencetype");
DELETE FROM "employeeabsencehour" WHERE absencetypeid IS NOT NULL AND absencetypeid NOT IN (SELECT id FROM "absencetype");
DELETE FROM "employeeabsencerequest" WHERE absencetypeid IS NOT NULL AND absencetypeid NOT IN (SELECT id FROM "absencetype");
DELETE FROM "employeeleave" WHERE absencetypeid IS NOT NULL AND absencetypeid NOT IN (SELECT id FROM "absencetype");
ALTER TABLE "calendarday" ADD CONSTRAINT calendarday_calendardaytypeid_fkey FOREIGN KEY (calendardaytypeid) REFERENCES "calendardaytype" (id);
ALTER TABLE "employeecalendarday" ADD CONSTRAINT employeecalendarday_calendardaytypeid_fkey FOREIGN KEY (calendardaytypeid) REFERENCES "calendardaytype" (id);
ALTER TABLE "employeeabsence" ADD CONSTRAINT employeeabsence_absencetypeid_fkey FOREIGN KEY (absencetypeid) REFERENCES "absencetype" (id);
ALTER TABLE "employeeabsencehour" ADD CONSTRAINT employeeabsencehour_absencetypeid_fkey FOREIGN KEY (absencetypeid) REFERENCES "absencetype" (id);
ALTER TABLE "employeeabsencerequest" ADD CONSTRAINT employeeabsencerequest_absencetypeid_fkey FOREIGN KEY (absencetypeid) REFERENCES "absencetype" (id);
ALTER TABLE "employeeleave" ADD CONSTRAINT employeeleave_absencetypeid_fkey FOREIGN KEY (absencetypeid) REFERENCES "absencetype" (id);
