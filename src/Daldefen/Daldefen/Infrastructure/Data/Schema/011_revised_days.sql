-- The revised definitions of employees' work days: the day's definition begins and ends at the
-- revised times instead of its day type's, with a comment why.

CREATE TABLE "employeecalendardayrevision" (
    id serial PRIMARY KEY,
    employeeid integer,
    date timestamp,
    correcteddaydefbegin timestamp,
    correcteddaydefend timestamp,
    correctedcomment text
);
