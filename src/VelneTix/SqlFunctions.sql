-- The database functions that FenvatoDBContext maps (FindSerialNo, ToLowerTr).
-- Run after the schema is created: psql -f src/VelneTix/SqlFunctions.sql

-- The serial number (ID) of the robot with this unique id; NULL when no robot has it.
CREATE OR REPLACE FUNCTION "Fenvato".find_serialno(uniqueid text) RETURNS integer
LANGUAGE sql STABLE AS $$
    SELECT "ID" FROM "Fenvato"."Robot" WHERE "UniqueID" = uniqueid;
$$;

-- Lowercase by Turkish rules: I -> ı, İ -> i, the rest as lower().
CREATE OR REPLACE FUNCTION to_lower_tr(p_text text) RETURNS text
LANGUAGE sql IMMUTABLE AS $$
    SELECT lower(replace(replace(p_text, 'I', 'ı'), 'İ', 'i'));
$$;
