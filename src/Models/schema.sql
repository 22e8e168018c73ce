CREATE TABLE dbo.category (
    categoyr_id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    categoryNamae VARCHAR(50) NULL
);

CREATE TABLE dbo.userse (
    Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY
);

CREATE TABLE dbo.post (
    post_id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    date VARCHAR(50) NULL,
    tilte VARCHAR(50) NULL,
    category VARCHAR(50) NULL,
    [like] VARCHAR(50) NULL,
    user_id INT NULL,
    prize INT NULL,
    catagoryid INT NULL,
    ImagePath TEXT NULL
);

CREATE TABLE dbo.Comments (
    comment_id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userID INT NULL,
    postID INT NULL,
    comments NCHAR(50) NULL
);
