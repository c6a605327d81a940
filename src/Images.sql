CREATE TABLE [Images] (
    Images_ID integer PRIMARY KEY AUTOINCREMENT,
    Images_FilePath text,
    Images_Status int,
    Images_Order int,
    Images_Time datetime
);
