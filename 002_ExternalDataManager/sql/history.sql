-- History of ExternalDataManager (MarketInfoManager) for MySQL/MariaDB, in its plainest working
-- form; the program makes the MEMORY tables (historytemp, history_weekly to _yearly) at start
-- (BuildHistory). Bars: Stamp (start of the day or period), DataType (D, W, M, Q, Y), StockId,
-- prices, Volume and Value. Load into the database of the DatabaseConnection setting, e.g.
--   mariadb -h 127.0.0.1 -u root talrania < 002_ExternalDataManager/sql/history.sql

-- Daily bars; GetOHLCDaily reads them and dbBuildHistoryAll builds the periods from them.
CREATE TABLE IF NOT EXISTS `history` (
  `Stamp` datetime NOT NULL,
  `DataType` varchar(1) NOT NULL,
  `StockId` varchar(45) NOT NULL,
  `Open` double NOT NULL,
  `High` double NOT NULL,
  `Low` double NOT NULL,
  `Close` double NOT NULL,
  `Volume` double NOT NULL,
  `Value` double NOT NULL,
  PRIMARY KEY (`StockId`,`Stamp`)
);

DELIMITER //

-- The stock's bar of today in historytemp, replaced by the latest values.
DROP PROCEDURE IF EXISTS update_historytemp //
CREATE PROCEDURE update_historytemp(IN pStockId varchar(32), IN pOpen double, IN pHigh double,
  IN pLow double, IN pClose double, IN pVolume double, IN pValue double)
BEGIN
  DELETE FROM historytemp WHERE StockId = pStockId AND Stamp = CURDATE();
  INSERT INTO historytemp (Stamp, DataType, StockId, Open, High, Low, Close, Volume, Value)
    VALUES (CURDATE(), 'D', pStockId, pOpen, pHigh, pLow, pClose, pVolume, pValue);
END //

-- The bars of historytemp stamped from pFrom to pTo become (or replace) daily bars in history.
DROP PROCEDURE IF EXISTS upload_history //
CREATE PROCEDURE upload_history(IN pFrom datetime, IN pTo datetime)
BEGIN
  REPLACE INTO history (Stamp, DataType, StockId, Open, High, Low, Close, Volume, Value)
    SELECT Stamp, 'D', StockId, Open, High, Low, Close, Volume, Value
    FROM historytemp WHERE Stamp >= pFrom AND Stamp <= pTo;
END //

-- One period bar each, replacing the stock's bar of the same start.
DROP PROCEDURE IF EXISTS update_history_weekly //
CREATE PROCEDURE update_history_weekly(IN pStockId varchar(45), IN pStamp datetime, IN pOpen double,
  IN pHigh double, IN pLow double, IN pClose double, IN pVolume double, IN pValue double)
BEGIN
  DELETE FROM history_weekly WHERE StockId = pStockId AND Stamp = pStamp;
  INSERT INTO history_weekly VALUES (pStamp, 'W', pStockId, pOpen, pHigh, pLow, pClose, pVolume, pValue);
END //

DROP PROCEDURE IF EXISTS update_history_monthly //
CREATE PROCEDURE update_history_monthly(IN pStockId varchar(45), IN pStamp datetime, IN pOpen double,
  IN pHigh double, IN pLow double, IN pClose double, IN pVolume double, IN pValue double)
BEGIN
  DELETE FROM history_monthly WHERE StockId = pStockId AND Stamp = pStamp;
  INSERT INTO history_monthly VALUES (pStamp, 'M', pStockId, pOpen, pHigh, pLow, pClose, pVolume, pValue);
END //

DROP PROCEDURE IF EXISTS update_history_quarterly //
CREATE PROCEDURE update_history_quarterly(IN pStockId varchar(45), IN pStamp datetime, IN pOpen double,
  IN pHigh double, IN pLow double, IN pClose double, IN pVolume double, IN pValue double)
BEGIN
  DELETE FROM history_quarterly WHERE StockId = pStockId AND Stamp = pStamp;
  INSERT INTO history_quarterly VALUES (pStamp, 'Q', pStockId, pOpen, pHigh, pLow, pClose, pVolume, pValue);
END //

DROP PROCEDURE IF EXISTS update_history_yearly //
CREATE PROCEDURE update_history_yearly(IN pStockId varchar(45), IN pStamp datetime, IN pOpen double,
  IN pHigh double, IN pLow double, IN pClose double, IN pVolume double, IN pValue double)
BEGIN
  DELETE FROM history_yearly WHERE StockId = pStockId AND Stamp = pStamp;
  INSERT INTO history_yearly VALUES (pStamp, 'Y', pStockId, pOpen, pHigh, pLow, pClose, pVolume, pValue);
END //

DELIMITER ;
