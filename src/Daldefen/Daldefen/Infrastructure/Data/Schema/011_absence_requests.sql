-- What an absence request asks for: the absence type and the days from and to.

ALTER TABLE "employeeabsencerequest"
    ADD COLUMN absencetypeid integer,
    ADD COLUMN startdate timestamp,
    ADD COLUMN enddate timestamp;
