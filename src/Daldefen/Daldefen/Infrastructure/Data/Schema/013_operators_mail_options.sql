-- An SMTP account's server, port, sender and login.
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

-- The operators' sessions, one for each login.
CREATE TABLE "operatorsession" (
    id serial PRIMARY KEY,
    operatorid integer NOT NULL REFERENCES "operator" (id) ON DELETE CASCADE,
    workstation text,
    startdate timestamp NOT NULL,
    enddate timestamp
);

-- The e-mail templates' default texts, which restore gives back, and the templates the program
-- sends with.
ALTER TABLE "emailtemplate" ADD COLUMN defaultsubject text;
ALTER TABLE "emailtemplate" ADD COLUMN defaultbody text;
INSERT INTO "emailtemplate" (name, namedisplay, subjectdisplay, bodydisplay, defaultsubject, defaultbody, createddate) VALUES
    ('OperatorPassword', 'Hasło operatora', 'Konto w programie DALDEFEN', E'Login: {Login}\nHasło: {Password}', 'Konto w programie DALDEFEN', E'Login: {Login}\nHasło: {Password}', now()),
    ('ReportAutomatic', 'Raport automatyczny', 'Raport {ReportName}', E'W załączniku raport {ReportName}.', 'Raport {ReportName}', E'W załączniku raport {ReportName}.', now()),
    ('AutoImportResult', 'Wynik automatycznego importu', 'Automatyczny import zdarzeń', E'{Result}', 'Automatyczny import zdarzeń', E'{Result}', now());
