-- The saved layouts of the annual work card: the columns' summaries and the grouping, as JSON.
CREATE TABLE "operatorviewtemplate" (
    id serial PRIMARY KEY,
    name text,
    isinbuild boolean,
    columns text,
    sortandgroup text,
    createdby integer,
    createddate timestamp,
    updatedby integer,
    updateddate timestamp,
    deleted boolean NOT NULL DEFAULT false
);
