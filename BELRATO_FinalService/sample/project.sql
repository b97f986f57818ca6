-- Sample data for project P100 (catalog p100): two documents on the same two-page original.
INSERT INTO `DOCUMENT_ITEM` (`ID`, `PROJECT_NO`, `DOCUMENT_ID`, `DOCUMENT_NO`, `DOCUMENT_NAME`, `ORIGINAL_FILE`) VALUES
  ('1001', 'P100', '1001', 'DOC-1001', 'sample-1001.pdf', 'file:///var/lib/finalpdf/original/sample.pdf'),
  ('1002', 'P100', '1002', 'DOC-1002', 'sample-1002.pdf', 'file:///var/lib/finalpdf/original/sample.pdf');
INSERT INTO `DOCINFO` (`ID`, `PROJECT_NO`, `DOCUMENT_ID`, `ORIGINAL_FILE`, `PAGE_COUNT`) VALUES
  ('D1', 'P100', '1001', 'file:///var/lib/finalpdf/original/sample.pdf', 2),
  ('D2', 'P100', '1002', 'file:///var/lib/finalpdf/original/sample.pdf', 2);
INSERT INTO `DOCPAGE` (`ID`, `DOCINFO_ID`, `PAGE_NUMBER`, `PAGE_WIDTH`, `PAGE_HEIGHT`, `PAGE_ANGLE`) VALUES
  ('D1-1', 'D1', 1, '595', '842', 0), ('D1-2', 'D1', 2, '595', '842', 0),
  ('D2-1', 'D2', 1, '595', '842', 0), ('D2-2', 'D2', 2, '595', '842', 0);
INSERT INTO `MEMBER` (`ID`, `NAME`, `DEPARTMENT`) VALUES ('user1', 'Sample User', 'QA');
INSERT INTO `MARKUP_INFO` (`ID`, `DOCINFO_ID`, `USER_ID`, `CREATE_TIME`, `CONSOLIDATE`, `AVOID_CONSOLIDATE`, `PART_CONSOLIDATE`) VALUES
  ('MI1', 'D1', 'user1', NOW(3), 0, 0, 0),
  ('MI2', 'D2', 'user1', NOW(3), 0, 0, 0);
INSERT INTO `MARKUP_INFO_VERSION` (`ID`, `MARKUPINFO_ID`, `CREATE_DATE`) VALUES
  ('MV1', 'MI1', NOW(3)),
  ('MV2', 'MI2', NOW(3));
-- A red line (ControlType 1, SingleLine) on page 1: Base64 of gzip of the markup's JSON.
INSERT INTO `MARKUP_DATA` (`ID`, `PAGENUMBER`, `DATA`, `MARKUPINFO_VERSION_ID`, `DATA_TYPE`) VALUES
  ('MD1', 1, 'H4sIAAAAAAACA22PMQvCMBSE/8tzzZBSp2xiFQqiQnASKUGDBtNE0ijW0v/uNcVB6Jsu9+VeLh1tVa1J0MY4vfQuBm+J0e6hziQyRodGh7IAf0JkIDKqEPfeuEiio+qNW5wzqtokekYrd/nD8x/OE05MauDjVHwic2K0cFeLkjCHmjK2VqcVMKT5jJry1C74O/5hfYAzW2M4BqR0UYeXssM7jArV3IYkWmTYX5h6PPH+C/CfO38RAQAA', 'MV2', 1);
