-- The employees' own calendar days: a day type (or a holiday) an employee has on a date instead
-- of the day of his calendar.

CREATE TABLE "employeecalendarday" (
    id serial PRIMARY KEY,
    employeeid integer,
    date timestamp,
    color integer,
    calendardaytypeid integer,
    isholiday boolean NOT NULL DEFAULT false
);
