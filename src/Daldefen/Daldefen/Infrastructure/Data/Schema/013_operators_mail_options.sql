-- Issue 13: an SMTP account's server, port, sender and login.
ALTER TABLE "smtpsetting" ADD COLUMN server text;
ALTER TABLE "smtpsetting" ADD COLUMN port integer NOT NULL DEFAULT 25;
ALTER TABLE "smtpsetting" ADD COLUMN emailaddress text;
ALTER TABLE "smtpsetting" ADD COLUMN authenticationneeded boolean NOT NULL DEFAULT false;
ALTER TABLE "smtpsetting" ADD COLUMN login text;
ALTER TABLE "smtpsetting" ADD COLUMN password text;

-- An operator's domain SSL, the employee it is and its e-mail notifications.
ALTER TABLE "operator" ADD COLUMN domainssl boolean NOT NULL DEFAULT false;
ALTER TABLE "operator" ADD COLUMN employeeid integer REFERENCES "employee" (id) ON DELETE SET NULL;
ALTER TABLE "operator" ADD COLUMN emailnotifications boolean NOT NULL DEFAULT false;

-- The groups an operator limited to groups works on.
CREATE TABLE "operatorgroup" (
    operatorid integer NOT NULL REFERENCES "operator" (id) ON DELETE CASCADE,
    groupid integer NOT NULL REFERENCES "group" (id) ON DELETE CASCADE,
    PRIMARY KEY (operatorid, groupid)
);
