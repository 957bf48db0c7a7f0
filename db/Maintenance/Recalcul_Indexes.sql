-- The indexes of a database rebuilt (the index recalculation runs it on each database of a customer in turn).
REINDEX SCHEMA dbo;
