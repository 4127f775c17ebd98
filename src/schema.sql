-- Tables used by ITAD_Weight (SQL Server, database ITAD).
CREATE TABLE customer (
    user_num nvarchar(50),
    user_name nvarchar(100),
    user_business nvarchar(50),
    user_zipcode nvarchar(20),
    user_add nvarchar(max),
    user_officer nvarchar(50),
    user_phone nvarchar(50),
    user_email nvarchar(100),
    user_delete nvarchar(10),
    user_regdate nvarchar(50)
);

CREATE TABLE PDF (
    customer nvarchar(100),
    [date] nvarchar(50),
    pdf varbinary(max)
);

CREATE TABLE palettelabel (
    user_num nvarchar(50),
    user_name nvarchar(100),
    label nvarchar(50),
    weight nvarchar(50),
    stockeddate nvarchar(50),
    registereddate nvarchar(50),
    zpl nvarchar(max),
    photo varbinary(max),
    [end] nvarchar(50)
);

CREATE TABLE planitad (
    user_num nvarchar(50),
    user_name nvarchar(100),
    desktop nvarchar(50),
    desktopreal nvarchar(50),
    notebook nvarchar(50),
    notebookreal nvarchar(50),
    server nvarchar(50),
    serverreal nvarchar(50),
    disk nvarchar(50),
    diskreal nvarchar(50),
    monitor nvarchar(50),
    monitorreal nvarchar(50),
    printer nvarchar(50),
    printerreal nvarchar(50),
    network nvarchar(50),
    networkreal nvarchar(50),
    etcreal nvarchar(50),
    dataerase nvarchar(50),
    storagestartdate nvarchar(50),
    storageenddate nvarchar(50),
    collectiondate nvarchar(50),
    regdate nvarchar(50),
    weight nvarchar(50),
    label nvarchar(50),
    stockeddate nvarchar(50)
);

CREATE TABLE planetc (
    user_num nvarchar(50),
    user_name nvarchar(100),
    etc nvarchar(100),
    etccount nvarchar(50),
    etcreal nvarchar(50),
    storagestartdate nvarchar(50),
    storageenddate nvarchar(50),
    collectiondate nvarchar(50),
    regdate nvarchar(50),
    label nvarchar(50)
);

CREATE TABLE worklabel (
    labelno nvarchar(50),
    printdate nvarchar(50)
);

CREATE TABLE spec (
    speclabel nvarchar(50),
    printdate nvarchar(50)
);
