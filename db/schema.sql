-- Tables that the repositories in 003_JaldeBexPersistence read and write, named as their SQL
-- spells them. Loaded by run.sh on every start; safe to run again.
-- Id columns take fixed or posted values, so they carry no unique key.

CREATE TABLE IF NOT EXISTS logIn (
    logInId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    userName VARCHAR(255), passWord VARCHAR(255), email VARCHAR(255), accountStatus VARCHAR(32)
);

CREATE TABLE IF NOT EXISTS companyEntry (
    companyEntryId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    companyName VARCHAR(255), address VARCHAR(255), location VARCHAR(255), zip VARCHAR(16),
    businessPhone VARCHAR(32), state VARCHAR(64)
);

CREATE TABLE IF NOT EXISTS companyInfo (
    companyInfoId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    businessType VARCHAR(255), businessEmail VARCHAR(255), businessHours VARCHAR(255),
    businessDays VARCHAR(255), webAddress VARCHAR(255), contactPersonName VARCHAR(255),
    contactPersonPhone VARCHAR(32), contactPersonEmail VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS photoAsset (
    PhotoAssetId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    fullImagePath VARCHAR(512), fullThumbPath VARCHAR(512), photoDate VARCHAR(32),
    submissionType VARCHAR(64), assetNumber VARCHAR(64), seed VARCHAR(64),
    imageData LONGBLOB, imageSize INT, imageStory TEXT
);

CREATE TABLE IF NOT EXISTS bitPage (
    bitPageId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    imageData LONGBLOB, businessImage VARCHAR(512), businessName VARCHAR(255),
    businessHours VARCHAR(255), businessDays VARCHAR(255), businessEmail VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS bitPageSeo (
    bitePageSeoId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    AssetNumber VARCHAR(64), AboutUs TEXT, TagLine VARCHAR(255), PageDescription TEXT,
    Keyword1 VARCHAR(255), Keyword2 VARCHAR(255), Keyword3 VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS bitPageSet (
    bitePageSetId VARCHAR(64), accountNumber VARCHAR(64), bitePageStatus VARCHAR(64),
    rating VARCHAR(64), networkStatus VARCHAR(64), businessType VARCHAR(255),
    address VARCHAR(255), location VARCHAR(255), zip VARCHAR(64), phone VARCHAR(32),
    mapAddress VARCHAR(512), pageType VARCHAR(64), bitPageUrl VARCHAR(512), state VARCHAR(64),
    placement VARCHAR(255), controller VARCHAR(255), action VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS webEntry (
    webEntryId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    assetNumber VARCHAR(64), websiteName VARCHAR(255), websiteAddress VARCHAR(512),
    onLine BOOLEAN
);

CREATE TABLE IF NOT EXISTS supportRequest (
    supportId VARCHAR(64), company VARCHAR(255), supportType VARCHAR(255),
    firstName VARCHAR(255), lastName VARCHAR(255), location VARCHAR(255),
    contactPhone VARCHAR(32), contactEmail VARCHAR(255), contactTime VARCHAR(255), problem TEXT
);

CREATE TABLE IF NOT EXISTS customer (
    customerId VARCHAR(64), orderNumber VARCHAR(64), firstName VARCHAR(255),
    lastName VARCHAR(255), address VARCHAR(255), location VARCHAR(255), zip VARCHAR(16),
    phone VARCHAR(32), email VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS myOrder (
    orderId VARCHAR(64), orderNumber VARCHAR(64), orderStatus VARCHAR(64),
    orderDate VARCHAR(32), subTotal DOUBLE, tax DOUBLE
);

CREATE TABLE IF NOT EXISTS payment (
    paymentId VARCHAR(64), orderNumber VARCHAR(64), cardAddress VARCHAR(255),
    cardlocation VARCHAR(255), cardZip VARCHAR(16), nameOnCard VARCHAR(255),
    cardNumber VARCHAR(32), csc VARCHAR(8), expirationOnCard VARCHAR(32), cardType VARCHAR(32),
    cardStatus VARCHAR(32)
);

CREATE TABLE IF NOT EXISTS shipping (
    shippingId VARCHAR(64), orderNumber VARCHAR(64), trackingNumber VARCHAR(64),
    shipName VARCHAR(255), shipAddres VARCHAR(255), shipLocation VARCHAR(255),
    shipZip VARCHAR(16), carrier VARCHAR(255), shipTo VARCHAR(255), shipSpeed VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS asset (
    assetId INT, accountNumber VARCHAR(64), assetNumber VARCHAR(64), seed VARCHAR(64),
    offerType VARCHAR(255), offerName VARCHAR(255), description TEXT, price DOUBLE,
    modelOrBrand VARCHAR(255), size VARCHAR(64), color VARCHAR(64), weight VARCHAR(64),
    warrantyInfo VARCHAR(255), photoName VARCHAR(255), photoSize INT, photoData LONGBLOB,
    photoDate VARCHAR(32), fullImagePath VARCHAR(512), fullThumbPath VARCHAR(512)
);

CREATE TABLE IF NOT EXISTS pendingDirectory (
    DirectoryId VARCHAR(64), accountNumber VARCHAR(64), businessImage VARCHAR(512),
    directoryStatus VARCHAR(64), businessName VARCHAR(255), address VARCHAR(255),
    location VARCHAR(255), businessPhone VARCHAR(32), businessEmail VARCHAR(255),
    map VARCHAR(512), industry VARCHAR(255), rating VARCHAR(64), networkStatus VARCHAR(64),
    productsorServices VARCHAR(255), instructions TEXT, warning TEXT
);
