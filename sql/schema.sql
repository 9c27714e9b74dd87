-- The program's tables. mapregions, invmarketgroups and invtypes are loaded from the
-- game's data export; marketitems holds the imported market orders.
CREATE TABLE mapregions (
  regionID INT PRIMARY KEY,
  regionName VARCHAR(100) NOT NULL
);

CREATE TABLE invmarketgroups (
  marketGroupID INT PRIMARY KEY,
  parentGroupID INT NULL,
  marketGroupName VARCHAR(100) NOT NULL
);

CREATE TABLE invtypes (
  typeID INT PRIMARY KEY,
  marketGroupID INT NULL,
  typeName VARCHAR(100) NOT NULL
);

CREATE TABLE marketitems (
  marketItemID INT AUTO_INCREMENT PRIMARY KEY,
  price DOUBLE NOT NULL,
  volRemaining DOUBLE NOT NULL,
  typeID INT NOT NULL,
  `range` INT,
  orderID BIGINT NOT NULL,
  volEntered INT,
  minVolume INT,
  bid BOOL NOT NULL,
  issued DATETIME,
  duration INT,
  stationID BIGINT,
  regionID INT NOT NULL,
  solarsystemID INT,
  jumps INT,
  FileDate VARCHAR(20) NOT NULL,
  KEY (orderID)
);
