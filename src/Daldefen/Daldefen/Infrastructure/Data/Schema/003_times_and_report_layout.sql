-- The times of the calendar day types and their breaks, hours at work and overtimes, and of the
-- employees' work norms (a TimeValue is kept as its minutes; the day type's work time and ranges
-- as columns named after them), and the saved layout of a group report template.

ALTER TABLE "calendardaytypebreak"
    ADD COLUMN "from" integer,
    ADD COLUMN "to" integer;

ALTER TABLE "calendardaytypehoursatwork"
    ADD COLUMN "min" integer,
    ADD COLUMN "max" integer,
    ADD COLUMN "from" integer,
    ADD COLUMN "to" integer;

ALTER TABLE "calendardaytypeovertime"
    ADD COLUMN "from" integer,
    ADD COLUMN "to" integer;

ALTER TABLE "calendardaytype"
    ADD COLUMN "worktimetype" smallint,
    ADD COLUMN "worktimefrom" integer,
    ADD COLUMN "worktimeto" integer,
    ADD COLUMN "worktimedailyhourslimit" integer,
    ADD COLUMN "worktimeshiftnumber" smallint,
    ADD COLUMN "worktimemanualshifts" boolean,
    ADD COLUMN "worktimefirstshiftstarttime" integer,
    ADD COLUMN "daydefbegin" integer,
    ADD COLUMN "daydefend" integer,
    ADD COLUMN "firstmanualshiftstarttime" integer,
    ADD COLUMN "firstmanualshiftendtime" integer,
    ADD COLUMN "firstmanualshiftentryrangefrom" integer,
    ADD COLUMN "secondmanualshiftstarttime" integer,
    ADD COLUMN "secondmanualshiftendtime" integer,
    ADD COLUMN "secondmanualshiftentryrangefrom" integer,
    ADD COLUMN "thirdmanualshiftstarttime" integer,
    ADD COLUMN "thirdmanualshiftendtime" integer,
    ADD COLUMN "thirdmanualshiftentryrangefrom" integer,
    ADD COLUMN "fourthmanualshiftstarttime" integer,
    ADD COLUMN "fourthmanualshiftendtime" integer,
    ADD COLUMN "fourthmanualshiftentryrangefrom" integer,
    ADD COLUMN "earlystaybeforetime" integer,
    ADD COLUMN "latestayuntiltime" integer,
    ADD COLUMN "latearrivalaftertime" integer,
    ADD COLUMN "earlydeparturebeforetime" integer,
    ADD COLUMN "nighthoursrangefrom" integer,
    ADD COLUMN "nighthoursrangeto" integer,
    ADD COLUMN "sundayandholidayrangefrom" integer,
    ADD COLUMN "sundayandholidayrangeto" integer;

ALTER TABLE "employeeworknorm"
    ADD COLUMN "timenorm" integer;

ALTER TABLE "reportgrouptemplate"
    ADD COLUMN "layout" bytea;
