-- The automatic report each entry of the run log belongs to (its Dziennik tab shows its own).
ALTER TABLE "longrunningtasklog" ADD COLUMN reportautomaticid integer REFERENCES "reportautomatic" (id) ON DELETE CASCADE;
