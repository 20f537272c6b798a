-- What a new database needs: the first operator (login admin, password admin, stored as a
-- salted PBKDF2 hash: PBKDF2$iterations$salt$hash), the built-in administrators' role with the
-- commands granted one by one, the predefined event types (the codes the work-history engine
-- knows), the predefined absence types and breaks, and the system parameters.

INSERT INTO "command" (code, name) VALUES
    (100, 'Test'),
    (101, 'Konfiguracja - grupy'),
    (102, 'Konfiguracja - kalendarze'),
    (103, 'Konfiguracja - rejestr zdarzeń'),
    (104, 'Konfiguracja - terminale');

INSERT INTO "role" (name, description, isinbuild, displayname, createddate) VALUES
    ('Administrators', 'Pełne uprawnienia', true, 'Administratorzy', now());

INSERT INTO "rolepermission" (roleid, commandcode, accessoperation)
SELECT r.id, c.code, 1 FROM "role" r CROSS JOIN "command" c WHERE r.name = 'Administrators';

INSERT INTO "rolepermission" (roleid, commandcode, accessoperation)
SELECT id, 101, 2 FROM "role" WHERE name = 'Administrators';

INSERT INTO "operator" (name, login, password, blocked, isinbuild, activeauthenticationmode, scope, createddate) VALUES
    ('Administrator', 'admin', 'PBKDF2$10000$QA2cpuuej+dfOZxf2Bo0Tg==$lxgD/z/dfkAIC6ZXO7ofQOYq1lo=', false, true, 1, 0, now());

INSERT INTO "operatorrole" (operatorid, roleid)
SELECT o.id, r.id FROM "operator" o CROSS JOIN "role" r WHERE o.login = 'admin' AND r.name = 'Administrators';

INSERT INTO "eventtype" (code, name, nonstandardinput, nonstandardoutput, showinwebapp, isinbuild, state, createddate) VALUES
    (0, 'Wejście', false, false, true, true, 0, now()),
    (16, 'Wyjście', false, false, true, true, 0, now()),
    (17, 'Wyjście służbowe', false, false, true, true, 0, now()),
    (18, 'Przerwa własna - śniadanie', false, false, true, true, 0, now()),
    (19, 'Przerwa własna - obiad', false, false, true, true, 0, now()),
    (20, 'Nadgodziny własne 1', false, false, false, true, 0, now()),
    (21, 'Nadgodziny własne 2', false, false, false, true, 0, now()),
    (22, 'Nadgodziny własne 3', false, false, false, true, 0, now()),
    (23, 'Nadgodziny własne 4', false, false, false, true, 0, now()),
    (24, 'Nadgodziny własne 5', false, false, false, true, 0, now()),
    (25, 'Zwolnienie własne', false, false, false, true, 0, now()),
    (26, 'Zwolnienie własne na dyżur', false, false, false, true, 0, now()),
    (36, 'Przerwa na papierosa', false, false, false, true, 0, now()),
    (37, 'Przerwa do 15 minut', false, false, false, true, 0, now()),
    (101, 'Przerwa użytkownika 1', false, false, false, true, 0, now()),
    (102, 'Przerwa użytkownika 2', false, false, false, true, 0, now()),
    (103, 'Przerwa użytkownika 3', false, false, false, true, 0, now()),
    (104, 'Przerwa użytkownika 4', false, false, false, true, 0, now()),
    (105, 'Przerwa użytkownika 5', false, false, false, true, 0, now()),
    (150, 'Wyjście służbowe z automatycznym zamknięciem', false, false, false, true, 0, now());

INSERT INTO "absencetype" (code, name, includeintoworkinghours, isinbuild, showinwebapp, isleave, limitenabled, state, createddate) VALUES
    ('UW', 'Urlop wypoczynkowy', true, true, true, true, true, 0, now()),
    ('UŻ', 'Urlop na żądanie', true, true, true, true, true, 0, now()),
    ('UO', 'Urlop okolicznościowy', true, true, true, true, false, 0, now()),
    ('UB', 'Urlop bezpłatny', false, true, true, false, false, 0, now()),
    ('UM', 'Urlop macierzyński', false, true, true, false, false, 0, now()),
    ('L4', 'Zwolnienie lekarskie', false, true, true, false, false, 0, now()),
    ('NN', 'Nieobecność nieusprawiedliwiona', false, true, false, false, false, 0, now());

INSERT INTO "rangeattendancetype" (code, name, includeintoworkinghours, starteventtypeid, isinbuild, showinwebapp, role, state, createddate)
SELECT 'PS', 'Przerwa - śniadanie', true, id, true, true, 1, 0, now() FROM "eventtype" WHERE code = 18;

INSERT INTO "rangeattendancetype" (code, name, includeintoworkinghours, starteventtypeid, isinbuild, showinwebapp, role, state, createddate)
SELECT 'PO', 'Przerwa - obiad', false, id, true, true, 1, 0, now() FROM "eventtype" WHERE code = 19;

INSERT INTO "systemparameter" (name, value) VALUES
    ('RCPMASTER_APP_WORK_MODE', 'Standard'),
    ('DELETED_EMPLOYEE_VISIBILITY_MODE', 'Visible');
