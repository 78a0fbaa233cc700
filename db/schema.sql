-- Tables that the repositories in JaldeBex.Persistence read and write, named as their SQL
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

CREATE TABLE IF NOT EXISTS tribalPledge (
    tribalPledgeId VARCHAR(64), accountNumber VARCHAR(64), pledgeAmount DOUBLE,
    pledgeTotal DOUBLE, datePledgeSet VARCHAR(32)
);

CREATE TABLE IF NOT EXISTS tribalSourcing (
    tribalSourcingId VARCHAR(64), accountNumber VARCHAR(64), procurementType VARCHAR(255),
    purchaserType VARCHAR(255), purchaserFocus VARCHAR(255), purchaseAmount DOUBLE,
    priceRange DOUBLE, specifications TEXT, sourceType VARCHAR(255),
    countryOfOrigin VARCHAR(255), exploreLogistics BOOLEAN, exploreManufacturers BOOLEAN,
    exploreDistributors BOOLEAN
);

CREATE TABLE IF NOT EXISTS tribalBusinessAccount (
    tribalBusinessAccountId VARCHAR(64), accountNumber VARCHAR(64), openingAmount DOUBLE,
    selectedInstitution VARCHAR(255), accountType VARCHAR(64), accountOpen BOOLEAN,
    fundAmount DOUBLE, balance DOUBLE, pledge BOOLEAN, ownershipType VARCHAR(255),
    designationType VARCHAR(255), designationRate DECIMAL(18,4), designationAmount DOUBLE
);

CREATE TABLE IF NOT EXISTS tribalCard (
    tribalCardId VARCHAR(64), accountNumber VARCHAR(64), firstName VARCHAR(255),
    lastName VARCHAR(255), address VARCHAR(255), location VARCHAR(255), zip VARCHAR(16),
    phone VARCHAR(32), email VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS tribalCardInfo (
    tribalCardId VARCHAR(64), nameOnCard VARCHAR(255), cardType VARCHAR(32),
    cardNumber VARCHAR(32), csc INT, balance DOUBLE, purchaseAmount DOUBLE, points INT,
    expirationOnCard VARCHAR(32)
);

CREATE TABLE IF NOT EXISTS membership (
    memberShipId VARCHAR(64), accountNumber VARCHAR(64), memberType VARCHAR(255),
    firstName VARCHAR(255), lastName VARCHAR(255), address VARCHAR(255), location VARCHAR(255),
    zip VARCHAR(16), phone VARCHAR(32), email VARCHAR(255), memberShipStatus VARCHAR(64),
    membershipStartDate VARCHAR(32), membershipEndDate VARCHAR(32), creationDate VARCHAR(32)
);

CREATE TABLE IF NOT EXISTS memberProfile (
    memberProfileId VARCHAR(64), accountNumber VARCHAR(64), screenName VARCHAR(255),
    memberType VARCHAR(255), memberFocus VARCHAR(255), creationDate VARCHAR(32)
);

CREATE TABLE IF NOT EXISTS network (
    netWorkId VARCHAR(64), accountNumber VARCHAR(64), need VARCHAR(255), benefit VARCHAR(255),
    void VARCHAR(255), feature VARCHAR(255), locationOfMentor VARCHAR(255),
    chainPosition VARCHAR(255), sizeOfMentor VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS bannerElection (
    bannerElectionId VARCHAR(64), accountNumber VARCHAR(64), requisitionNumber VARCHAR(64),
    bannerType VARCHAR(255), frequency VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS campaign (
    campaignId VARCHAR(64), assetNumber VARCHAR(64), accountNumber VARCHAR(64),
    requisitionNumber VARCHAR(64), companyName VARCHAR(255), marketingType VARCHAR(255),
    campaignType VARCHAR(255), businessMarket BOOLEAN, consumerMarket BOOLEAN,
    targetCustomer VARCHAR(255), targetLocation VARCHAR(255), campaignSchedule VARCHAR(255),
    campaignTotal DOUBLE
);

CREATE TABLE IF NOT EXISTS advertise (
    advertiseId VARCHAR(64), assetNumber VARCHAR(64), accountNumber VARCHAR(64),
    requisitionNumber VARCHAR(64), offerName VARCHAR(255), market VARCHAR(255),
    placement VARCHAR(255), estimatedTotal DOUBLE, tax DOUBLE, pricePerService DOUBLE,
    buttonValue VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS donate (
    donateId VARCHAR(64), accountNumber VARCHAR(64), administration BOOLEAN,
    proceedsAmount1 DOUBLE, marketing BOOLEAN, proceedsAmount2 DOUBLE,
    informationTechnology BOOLEAN, proceedsAmount3 DOUBLE
);

CREATE TABLE IF NOT EXISTS purchase (
    purchaseId VARCHAR(64), accountNumber VARCHAR(64), purchaseType VARCHAR(255),
    accountType VARCHAR(255), purchaseAmount DOUBLE, business VARCHAR(255),
    businessLocation VARCHAR(255), date DATETIME
);
