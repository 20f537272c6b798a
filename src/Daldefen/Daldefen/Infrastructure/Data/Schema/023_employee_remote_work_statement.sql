-- The remote-work statement of each employee (Pracownicy, tab Praca zdalna) and the kinds of
-- remote work the Labour Code knows, which its Rodzaj pracy zdalnej offers.
CREATE TABLE "employeeremoteworkstatement" (
    id serial PRIMARY KEY,
    employeeid integer NOT NULL UNIQUE REFERENCES "employee" (id) ON DELETE CASCADE,
    isvalid boolean NOT NULL DEFAULT false,
    datefrom timestamp,
    remoteworkaddress text,
    remoteworktypeid integer REFERENCES "remoteworktype" (id)
);

INSERT INTO "remoteworktype" (name) VALUES ('Praca zdalna całkowita'), ('Praca zdalna częściowa'), ('Praca zdalna okazjonalna');
