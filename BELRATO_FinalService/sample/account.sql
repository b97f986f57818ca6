-- Sample data for the account database: project P100 keeps its documents in catalog p100.
INSERT INTO `PROPERTIES` (`TYPE`, `PROPERTY`, `VALUE`) VALUES
  ('InitialCatalog', 'P100', 'p100'),
  ('FinalPDFStorageLocal', 'P100', '/var/lib/finalpdf/local/');
-- F1: a document without markups; F2: a document with one markup.
INSERT INTO `FINAL_PDF` (`ID`, `PROJECT_NO`, `DOCINFO_ID`, `MARKUPINFO_ID`, `CREATE_USER_ID`, `CREATE_DATETIME`, `STATUS`, `TOTAL_PAGE`, `CURRENT_PAGE`, `DOCUMENT_ID`) VALUES
  ('F1', 'P100', 'D1', 'MI1', 'user1', NOW(3), 0, 2, 0, '1001'),
  ('F2', 'P100', 'D2', 'MI2', 'user1', NOW(3), 0, 2, 0, '1002');
