-- The main window's commands (DaldefenCommands) that roles are granted; groups, calendars, the
-- event log and terminals use the configuration tree's codes 101-104. The built-in administrators'
-- role has them all.

INSERT INTO "command" (code, name) VALUES
    (1000, 'Monitor obecności'),
    (1001, 'Harmonogram pracy'),
    (1002, 'Lista obecności'),
    (1003, 'Typy nieobecności'),
    (1005, 'Typy dni'),
    (1006, 'Pracownicy'),
    (1008, 'Monitor zdarzeń'),
    (1009, 'Typy zdarzeń'),
    (1011, 'Operatorzy'),
    (1012, 'Wnioski urlopowe'),
    (1013, 'Dodaj połączenie'),
    (1014, 'Roczna karta pracy'),
    (1015, 'Serwery komunikacji'),
    (1016, 'Zgodność z Kodeksem pracy'),
    (1017, 'Kontrola kompletności zdarzeń'),
    (1018, 'Nadgodziny'),
    (1019, 'Kopia bazy danych'),
    (1021, 'Szablony e-mail'),
    (1022, 'Edycja szablonów e-mail'),
    (1023, 'Edycja kont SMTP'),
    (1024, 'Eksport'),
    (1025, 'Formaty eksportu'),
    (1026, 'Eksport do pliku'),
    (1027, 'Znajdź kartę'),
    (1028, 'Raporty grupowe'),
    (1029, 'Import'),
    (1030, 'Raporty indywidualne'),
    (1031, 'Informacje o licencji'),
    (1032, 'Połączenie zewnętrzne'),
    (1033, 'Połączenia'),
    (1034, 'Panel nawigacji'),
    (1035, 'Dziennik działań operatorów'),
    (1036, 'Sesje operatorów'),
    (1037, 'Zamów licencję próbną'),
    (1038, 'Typy nadgodzin'),
    (1039, 'Typy obecności'),
    (1040, 'Usuń połączenie'),
    (1041, 'Raporty automatyczne'),
    (1042, 'Generator raportów'),
    (1043, 'Role'),
    (1044, 'Konta SMTP'),
    (1045, 'Wybierz serwer licencji'),
    (1046, 'Opcje'),
    (1047, 'Otwarte karty');

INSERT INTO "rolepermission" (roleid, commandcode, accessoperation)
SELECT r.id, c.code, 1 FROM "role" r CROSS JOIN "command" c WHERE r.name = 'Administrators' AND r.isinbuild AND c.code >= 1000
ON CONFLICT DO NOTHING;
