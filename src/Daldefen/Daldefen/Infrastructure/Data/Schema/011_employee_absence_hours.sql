-- The employees' hourly absences: an absence type on one day from one time to another (a
-- TimeValue is kept as its minutes), waiting to be accepted or not.

CREATE TABLE "employeeabsencehour" (
    id serial PRIMARY KEY,
    employeeid integer,
    absencetypeid integer,
    date timestamp,
    color integer,
    "from" integer,
    "to" integer,
    iswaitingtoaccept boolean NOT NULL DEFAULT false
);
