-- The managers of each employee (an employee's subordinates are the employees it manages).
CREATE TABLE "employeemanager" (
    employeeid integer NOT NULL REFERENCES "employee" (id) ON DELETE CASCADE,
    managerid integer NOT NULL REFERENCES "employee" (id) ON DELETE CASCADE,
    PRIMARY KEY (employeeid, managerid)
);
