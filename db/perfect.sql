-- Schema of the program's database on MariaDB: tables and stored procedures under the names
-- and parameters the code calls. Load into an existing database: mariadb perfect < db/perfect.sql
-- Re-runnable: every object is dropped before it is created (tables lose their rows).
-- Procedure parameters carry the callers' names without '@'; a parameter hides a column of the
-- same name, so every column is qualified with its table alias.
-- Guid keys are CHAR(36) (read back as System.Guid); flags TINYINT(1) (bool); amounts DECIMAL(18,4).

SET NAMES utf8mb4;

DROP PROCEDURE IF EXISTS spExistAGREEMENT;
DROP PROCEDURE IF EXISTS spExistAGREEMENTByCode;
DROP PROCEDURE IF EXISTS spGetAGREEMENT;
DROP PROCEDURE IF EXISTS spGetAGREEMENTByCode;
DROP PROCEDURE IF EXISTS spInsertAGREEMENT;
DROP PROCEDURE IF EXISTS spUpdateAGREEMENT;
DROP PROCEDURE IF EXISTS spUpdateAGREEMENTByID;
DROP PROCEDURE IF EXISTS spUpdateAGREEMENTByCode;
DROP PROCEDURE IF EXISTS spDeleteAGREEMENT;
DROP PROCEDURE IF EXISTS spDeleteAGREEMENTByCode;
DROP PROCEDURE IF EXISTS spGetListAGREEMENT;
DROP PROCEDURE IF EXISTS spCountAGREEMENT;
DROP PROCEDURE IF EXISTS spSearchAGREEMENT;
DROP PROCEDURE IF EXISTS spLookUpAGREEMENT;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_EXIST;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_Get;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_INSERT;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_UPDATE;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_UpdateByID;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_DELETE;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_List;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_Count;
DROP PROCEDURE IF EXISTS AGREEMENT_DETAIL_Search;
DROP PROCEDURE IF EXISTS PM_DEBT_GET;
DROP PROCEDURE IF EXISTS PM_DEBT_INSERT;
DROP PROCEDURE IF EXISTS PM_DEBT_UPDATE;
DROP PROCEDURE IF EXISTS PM_DEBT_UPDATE_BY_ID;
DROP PROCEDURE IF EXISTS PM_DEBT_DELETE;
DROP PROCEDURE IF EXISTS PM_DEBT_GETLIST;
DROP PROCEDURE IF EXISTS PM_DEBT_COUNT;
DROP PROCEDURE IF EXISTS PM_DEBT_SEARCH;
DROP PROCEDURE IF EXISTS PM_DEBT_LOOKUP;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_GetByID;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_GetByRefID;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_Insert;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_Update;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_UpdateByRefID;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_Delete;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_DeleteByRefID;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_GetList;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_Count;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_Search;
DROP PROCEDURE IF EXISTS LookUp;
DROP PROCEDURE IF EXISTS stpINIT_CreateDebt;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_Insert;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_Update;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_UpdateByID;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_Delete;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_Delete_2011;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_List;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_Count;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_Search;
DROP PROCEDURE IF EXISTS sp_PROVIDER_PAYMENT_LookUp;
DROP PROCEDURE IF EXISTS sp_UpdateSaleprice;
DROP PROCEDURE IF EXISTS sp_UpdateInvoicing;
DROP TABLE IF EXISTS SYS_GENCODE;
DROP TABLE IF EXISTS AGREEMENT;
DROP TABLE IF EXISTS AGREEMENT_DETAIL;
DROP TABLE IF EXISTS PM_DEBT;
DROP TABLE IF EXISTS CUSTOMER_DEBT;
DROP TABLE IF EXISTS PROVIDER_PAYMENT;
DROP TABLE IF EXISTS PRODUCT_SALEPRICE;

-- SqlHelper.GenCode(key): last number handed out per key
CREATE TABLE SYS_GENCODE (
  KeyName VARCHAR(100) NOT NULL,
  LastValue INT NOT NULL DEFAULT 0,
  PRIMARY KEY (KeyName)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ERP.DraraNo.AGREEMENT
CREATE TABLE AGREEMENT (
  ID CHAR(36) NOT NULL,
  Code VARCHAR(100),
  CreateDate DATETIME,
  EndDate DATETIME,
  CustomerID VARCHAR(100),
  CustomerName VARCHAR(255),
  CustomerAddress VARCHAR(255),
  DiscountRate DECIMAL(18,4),
  Amount DECIMAL(18,4),
  Description VARCHAR(1000),
  EmployeeID VARCHAR(100),
  Sorted BIGINT,
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_AGREEMENT_Code (Code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ERP.DraraNo.AGREEMENT_DETAIL (AgreementID holds the agreement's Code)
CREATE TABLE AGREEMENT_DETAIL (
  ID CHAR(36) NOT NULL,
  AgreementID VARCHAR(100),
  Product_ID VARCHAR(100),
  Product_Name VARCHAR(255),
  StockID VARCHAR(100),
  Unit VARCHAR(100),
  Quantity DECIMAL(18,4),
  Sorted BIGINT,
  PRIMARY KEY (ID),
  KEY IX_AGREEMENT_DETAIL_AgreementID (AgreementID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Perfect.Sale.Core.PAYMENT.DEBT (RefOrgNo holds a Guid string; PaymentMethod holds text from the importers)
CREATE TABLE PM_DEBT (
  ID CHAR(36) NOT NULL,
  RefID VARCHAR(100),
  RefDate DATETIME,
  RefOrgNo VARCHAR(36),
  RefType INT,
  RefStatus INT,
  PaymentMethod VARCHAR(100),
  CustomerID VARCHAR(100),
  ProductID VARCHAR(255),
  ProductName VARCHAR(255),
  CurrencyID VARCHAR(20),
  ExchangeRate DECIMAL(18,4),
  TermID VARCHAR(100),
  DueDate DATETIME,
  Quantity DECIMAL(18,4),
  ReQuantity DECIMAL(18,4),
  Price DECIMAL(18,4),
  Amount DECIMAL(18,4),
  Payment DECIMAL(18,4),
  Balance DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  IsChanged TINYINT(1),
  Description VARCHAR(1000),
  Sorted BIGINT,
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_PM_DEBT_RefID (RefID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.CUSTOMER_DEBT
CREATE TABLE CUSTOMER_DEBT (
  ID CHAR(36) NOT NULL,
  RefID VARCHAR(100),
  RefDate DATETIME,
  RefOrgNo VARCHAR(100),
  RefType INT,
  RefStatus INT,
  PaymentMethod VARCHAR(100),
  CustomerID VARCHAR(100),
  ProductID VARCHAR(255),
  ProductName VARCHAR(255),
  CurrencyID VARCHAR(20),
  ExchangeRate DECIMAL(18,4),
  TermID VARCHAR(100),
  DueDate DATETIME,
  Quantity DECIMAL(18,4),
  ReQuantity DECIMAL(18,4),
  Amount DECIMAL(18,4),
  Discount DECIMAL(18,4),
  Payment DECIMAL(18,4),
  Balance DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  FPayment DECIMAL(18,4),
  FBalance DECIMAL(18,4),
  FDiscount DECIMAL(18,4),
  IsChanged TINYINT(1),
  IsPublic TINYINT(1),
  CreatedBy VARCHAR(100),
  CreatedDate DATETIME,
  ModifiedBy VARCHAR(100),
  ModifiedDate DATETIME,
  OwnerID VARCHAR(100),
  Description VARCHAR(1000),
  Sorted BIGINT,
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_CUSTOMER_DEBT_RefID (RefID),
  KEY IX_CUSTOMER_DEBT_CustomerID (CustomerID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.PROVIDER_PAYMENT
CREATE TABLE PROVIDER_PAYMENT (
  ID CHAR(36) NOT NULL,
  RefID VARCHAR(100),
  RefDate DATETIME,
  RefOrgNo VARCHAR(100),
  RefType INT,
  RefStatus INT,
  PaymentMethod VARCHAR(100),
  Barcode VARCHAR(100),
  CurrencyID VARCHAR(20),
  ExchangeRate DECIMAL(18,4),
  BranchID VARCHAR(100),
  ContractID VARCHAR(100),
  CustomerID VARCHAR(100),
  CustomerName VARCHAR(255),
  CustomerAddress VARCHAR(255),
  CustomerTax VARCHAR(100),
  ContactName VARCHAR(255),
  Amount DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  Discount DECIMAL(18,4),
  FDiscount DECIMAL(18,4),
  Reconciled TINYINT(1),
  IsPublic TINYINT(1),
  CreatedBy VARCHAR(100),
  CreatedDate DATETIME,
  ModifiedBy VARCHAR(100),
  ModifiedDate DATETIME,
  OwnerID VARCHAR(100),
  Description VARCHAR(1000),
  Sorted BIGINT,
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_PROVIDER_PAYMENT_RefID (RefID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Sale prices written by the price import (ExcelHelper.Update -> sp_UpdateSaleprice)
CREATE TABLE PRODUCT_SALEPRICE (
  ID VARCHAR(100) NOT NULL,
  ProductID VARCHAR(100),
  SalePrice DECIMAL(18,4),
  UserID VARCHAR(100),
  ModifiedDate DATETIME,
  PRIMARY KEY (ID),
  KEY IX_PRODUCT_SALEPRICE_ProductID (ProductID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DELIMITER $$

-- AGREEMENT
CREATE PROCEDURE spExistAGREEMENT(IN ID CHAR(36))
BEGIN
  SELECT A.ID FROM AGREEMENT A WHERE A.ID = ID;
END$$

CREATE PROCEDURE spExistAGREEMENTByCode(IN Code VARCHAR(100))
BEGIN
  SELECT A.ID FROM AGREEMENT A WHERE A.Code = Code;
END$$

CREATE PROCEDURE spGetAGREEMENT(IN ID CHAR(36))
BEGIN
  SELECT A.* FROM AGREEMENT A WHERE A.ID = ID;
END$$

CREATE PROCEDURE spGetAGREEMENTByCode(IN Code VARCHAR(100))
BEGIN
  SELECT A.* FROM AGREEMENT A WHERE A.Code = Code;
END$$

CREATE PROCEDURE spInsertAGREEMENT(
    IN ID CHAR(36),
    IN Code VARCHAR(100),
    IN CreateDate DATETIME,
    IN EndDate DATETIME,
    IN CustomerID VARCHAR(100),
    IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255),
    IN DiscountRate DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Description VARCHAR(1000),
    IN EmployeeID VARCHAR(100),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  INSERT INTO AGREEMENT (ID, Code, CreateDate, EndDate, CustomerID, CustomerName, CustomerAddress, DiscountRate, Amount, Description, EmployeeID, Sorted, Active)
    VALUES (ID, Code, CreateDate, EndDate, CustomerID, CustomerName, CustomerAddress, DiscountRate, Amount, Description, EmployeeID, Sorted, Active);
END$$

CREATE PROCEDURE spUpdateAGREEMENT(
    IN ID CHAR(36),
    IN Code VARCHAR(100),
    IN CreateDate DATETIME,
    IN EndDate DATETIME,
    IN CustomerID VARCHAR(100),
    IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255),
    IN DiscountRate DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Description VARCHAR(1000),
    IN EmployeeID VARCHAR(100),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  UPDATE AGREEMENT A SET
      A.Code = Code,
      A.CreateDate = CreateDate,
      A.EndDate = EndDate,
      A.CustomerID = CustomerID,
      A.CustomerName = CustomerName,
      A.CustomerAddress = CustomerAddress,
      A.DiscountRate = DiscountRate,
      A.Amount = Amount,
      A.Description = Description,
      A.EmployeeID = EmployeeID,
      A.Sorted = Sorted,
      A.Active = Active
    WHERE A.ID = ID;
END$$

CREATE PROCEDURE spUpdateAGREEMENTByID(
    IN ID CHAR(36),
    IN Code VARCHAR(100),
    IN CreateDate DATETIME,
    IN EndDate DATETIME,
    IN CustomerID VARCHAR(100),
    IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255),
    IN DiscountRate DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Description VARCHAR(1000),
    IN EmployeeID VARCHAR(100),
    IN Active TINYINT(1))
BEGIN
  UPDATE AGREEMENT A SET
      A.Code = Code,
      A.CreateDate = CreateDate,
      A.EndDate = EndDate,
      A.CustomerID = CustomerID,
      A.CustomerName = CustomerName,
      A.CustomerAddress = CustomerAddress,
      A.DiscountRate = DiscountRate,
      A.Amount = Amount,
      A.Description = Description,
      A.EmployeeID = EmployeeID,
      A.Active = Active
    WHERE A.ID = ID;
END$$

CREATE PROCEDURE spUpdateAGREEMENTByCode(
    IN Code VARCHAR(100),
    IN CreateDate DATETIME,
    IN EndDate DATETIME,
    IN CustomerID VARCHAR(100),
    IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255),
    IN DiscountRate DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Description VARCHAR(1000),
    IN EmployeeID VARCHAR(100),
    IN Active TINYINT(1))
BEGIN
  UPDATE AGREEMENT A SET
      A.CreateDate = CreateDate,
      A.EndDate = EndDate,
      A.CustomerID = CustomerID,
      A.CustomerName = CustomerName,
      A.CustomerAddress = CustomerAddress,
      A.DiscountRate = DiscountRate,
      A.Amount = Amount,
      A.Description = Description,
      A.EmployeeID = EmployeeID,
      A.Active = Active
    WHERE A.Code = Code;
END$$

CREATE PROCEDURE spDeleteAGREEMENT(IN ID CHAR(36))
BEGIN
  DELETE D FROM AGREEMENT_DETAIL D JOIN AGREEMENT A ON D.AgreementID = A.Code WHERE A.ID = ID;
  DELETE A FROM AGREEMENT A WHERE A.ID = ID;
END$$

CREATE PROCEDURE spDeleteAGREEMENTByCode(IN Code VARCHAR(100))
BEGIN
  DELETE D FROM AGREEMENT_DETAIL D WHERE D.AgreementID = Code;
  DELETE A FROM AGREEMENT A WHERE A.Code = Code;
END$$

CREATE PROCEDURE spGetListAGREEMENT()
BEGIN
  SELECT A.* FROM AGREEMENT A ORDER BY A.CreateDate, A.Code;
END$$

CREATE PROCEDURE spCountAGREEMENT()
BEGIN
  SELECT COUNT(*) FROM AGREEMENT A;
END$$

CREATE PROCEDURE spSearchAGREEMENT(
    IN Code VARCHAR(1024),
    IN CreateDate VARCHAR(1024),
    IN EndDate VARCHAR(1024),
    IN CustomerName VARCHAR(1024),
    IN CustomerAddress VARCHAR(1024),
    IN DiscountRate VARCHAR(1024),
    IN Amount VARCHAR(1024),
    IN Description VARCHAR(1024))
BEGIN
  SELECT A.* FROM AGREEMENT A
    WHERE A.Code LIKE Code
      AND DATE_FORMAT(A.CreateDate, '%m/%d/%Y %H:%i:%s') LIKE CreateDate
      AND DATE_FORMAT(A.EndDate, '%m/%d/%Y %H:%i:%s') LIKE EndDate
      AND A.CustomerName LIKE CustomerName
      AND A.CustomerAddress LIKE CustomerAddress
      AND A.DiscountRate LIKE DiscountRate
      AND A.Amount LIKE Amount
      AND A.Description LIKE Description
    ORDER BY A.CreateDate, A.Code;
END$$

CREATE PROCEDURE spLookUpAGREEMENT()
BEGIN
  -- ID as text: the combo helpers add a first row whose ID is not a Guid
  SELECT CAST(A.ID AS CHAR(36)) AS ID, A.Code FROM AGREEMENT A ORDER BY A.Code;
END$$

-- AGREEMENT_DETAIL
CREATE PROCEDURE AGREEMENT_DETAIL_EXIST(IN ID CHAR(36))
BEGIN
  SELECT D.ID FROM AGREEMENT_DETAIL D WHERE D.ID = ID;
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_Get(IN ID CHAR(36))
BEGIN
  SELECT D.* FROM AGREEMENT_DETAIL D WHERE D.ID = ID;
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_INSERT(
    IN ID CHAR(36),
    IN AgreementID VARCHAR(100),
    IN Product_ID VARCHAR(100),
    IN Product_Name VARCHAR(255),
    IN StockID VARCHAR(100),
    IN Unit VARCHAR(100),
    IN Quantity DECIMAL(18,4),
    IN Sorted BIGINT)
BEGIN
  INSERT INTO AGREEMENT_DETAIL (ID, AgreementID, Product_ID, Product_Name, StockID, Unit, Quantity, Sorted)
    VALUES (ID, AgreementID, Product_ID, Product_Name, StockID, Unit, Quantity, Sorted);
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_UPDATE(
    IN ID CHAR(36),
    IN AgreementID VARCHAR(100),
    IN Product_ID VARCHAR(100),
    IN Product_Name VARCHAR(255),
    IN StockID VARCHAR(100),
    IN Unit VARCHAR(100),
    IN Quantity DECIMAL(18,4),
    IN Sorted BIGINT)
BEGIN
  UPDATE AGREEMENT_DETAIL D SET
      D.AgreementID = AgreementID,
      D.Product_ID = Product_ID,
      D.Product_Name = Product_Name,
      D.StockID = StockID,
      D.Unit = Unit,
      D.Quantity = Quantity,
      D.Sorted = Sorted
    WHERE D.ID = ID;
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_UpdateByID(
    IN ID CHAR(36),
    IN AgreementID VARCHAR(100),
    IN Product_ID VARCHAR(100),
    IN Product_Name VARCHAR(255),
    IN StockID VARCHAR(100),
    IN Unit VARCHAR(100),
    IN Quantity DECIMAL(18,4))
BEGIN
  UPDATE AGREEMENT_DETAIL D SET
      D.AgreementID = AgreementID,
      D.Product_ID = Product_ID,
      D.Product_Name = Product_Name,
      D.StockID = StockID,
      D.Unit = Unit,
      D.Quantity = Quantity
    WHERE D.ID = ID;
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_DELETE(IN ID CHAR(36))
BEGIN
  DELETE D FROM AGREEMENT_DETAIL D WHERE D.ID = ID;
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_List()
BEGIN
  -- serves GetList and LookUp; ID as text for the combo's first row
  SELECT CAST(D.ID AS CHAR(36)) AS ID, D.AgreementID, D.Product_ID, D.Product_Name, D.StockID, D.Unit, D.Quantity, D.Sorted
    FROM AGREEMENT_DETAIL D ORDER BY D.AgreementID, D.Sorted;
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_Count()
BEGIN
  SELECT COUNT(*) FROM AGREEMENT_DETAIL D;
END$$

CREATE PROCEDURE AGREEMENT_DETAIL_Search(
    IN Product_Name VARCHAR(1024),
    IN Unit VARCHAR(1024),
    IN Quantity VARCHAR(1024))
BEGIN
  SELECT D.* FROM AGREEMENT_DETAIL D
    WHERE D.Product_Name LIKE Product_Name
      AND D.Unit LIKE Unit
      AND D.Quantity LIKE Quantity
    ORDER BY D.AgreementID, D.Sorted;
END$$

-- PM_DEBT
CREATE PROCEDURE PM_DEBT_GET(IN ID CHAR(36))
BEGIN
  SELECT P.* FROM PM_DEBT P WHERE P.ID = ID;
END$$

CREATE PROCEDURE PM_DEBT_INSERT(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(36),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN ProductID VARCHAR(255),
    IN ProductName VARCHAR(255),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN TermID VARCHAR(100),
    IN DueDate DATETIME,
    IN Quantity DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4),
    IN Price DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Payment DECIMAL(18,4),
    IN Balance DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN IsChanged TINYINT(1),
    IN Description VARCHAR(1000),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  INSERT INTO PM_DEBT (ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active)
    VALUES (ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active);
END$$

CREATE PROCEDURE PM_DEBT_UPDATE(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(36),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN ProductID VARCHAR(255),
    IN ProductName VARCHAR(255),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN TermID VARCHAR(100),
    IN DueDate DATETIME,
    IN Quantity DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4),
    IN Price DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Payment DECIMAL(18,4),
    IN Balance DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN IsChanged TINYINT(1),
    IN Description VARCHAR(1000),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  UPDATE PM_DEBT P SET
      P.RefID = RefID,
      P.RefDate = RefDate,
      P.RefOrgNo = RefOrgNo,
      P.RefType = RefType,
      P.RefStatus = RefStatus,
      P.PaymentMethod = PaymentMethod,
      P.CustomerID = CustomerID,
      P.ProductID = ProductID,
      P.ProductName = ProductName,
      P.CurrencyID = CurrencyID,
      P.ExchangeRate = ExchangeRate,
      P.TermID = TermID,
      P.DueDate = DueDate,
      P.Quantity = Quantity,
      P.ReQuantity = ReQuantity,
      P.Price = Price,
      P.Amount = Amount,
      P.Payment = Payment,
      P.Balance = Balance,
      P.FAmount = FAmount,
      P.IsChanged = IsChanged,
      P.Description = Description,
      P.Sorted = Sorted,
      P.Active = Active
    WHERE P.ID = ID;
END$$

CREATE PROCEDURE PM_DEBT_UPDATE_BY_ID(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(36),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN ProductID VARCHAR(255),
    IN ProductName VARCHAR(255),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN TermID VARCHAR(100),
    IN DueDate DATETIME,
    IN Quantity DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4),
    IN Price DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Payment DECIMAL(18,4),
    IN Balance DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN IsChanged TINYINT(1),
    IN Description VARCHAR(1000),
    IN Active TINYINT(1))
BEGIN
  UPDATE PM_DEBT P SET
      P.RefID = RefID,
      P.RefDate = RefDate,
      P.RefOrgNo = RefOrgNo,
      P.RefType = RefType,
      P.RefStatus = RefStatus,
      P.PaymentMethod = PaymentMethod,
      P.CustomerID = CustomerID,
      P.ProductID = ProductID,
      P.ProductName = ProductName,
      P.CurrencyID = CurrencyID,
      P.ExchangeRate = ExchangeRate,
      P.TermID = TermID,
      P.DueDate = DueDate,
      P.Quantity = Quantity,
      P.ReQuantity = ReQuantity,
      P.Price = Price,
      P.Amount = Amount,
      P.Payment = Payment,
      P.Balance = Balance,
      P.FAmount = FAmount,
      P.IsChanged = IsChanged,
      P.Description = Description,
      P.Active = Active
    WHERE P.ID = ID;
END$$

CREATE PROCEDURE PM_DEBT_DELETE(IN ID CHAR(36))
BEGIN
  DELETE P FROM PM_DEBT P WHERE P.ID = ID;
END$$

CREATE PROCEDURE PM_DEBT_GETLIST()
BEGIN
  SELECT P.* FROM PM_DEBT P ORDER BY P.RefDate, P.RefID;
END$$

CREATE PROCEDURE PM_DEBT_COUNT()
BEGIN
  SELECT COUNT(*) FROM PM_DEBT P;
END$$

CREATE PROCEDURE PM_DEBT_SEARCH(
    IN RefDate VARCHAR(1024),
    IN RefOrgNo VARCHAR(1024),
    IN RefType VARCHAR(1024),
    IN RefStatus VARCHAR(1024),
    IN PaymentMethod VARCHAR(1024),
    IN ProductName VARCHAR(1024),
    IN ExchangeRate VARCHAR(1024),
    IN DueDate VARCHAR(1024),
    IN Quantity VARCHAR(1024),
    IN ReQuantity VARCHAR(1024),
    IN Price VARCHAR(1024),
    IN Amount VARCHAR(1024),
    IN Payment VARCHAR(1024),
    IN Balance VARCHAR(1024),
    IN FAmount VARCHAR(1024),
    IN IsChanged VARCHAR(1024),
    IN Description VARCHAR(1024))
BEGIN
  SELECT P.* FROM PM_DEBT P
    WHERE DATE_FORMAT(P.RefDate, '%m/%d/%Y %H:%i:%s') LIKE RefDate
      AND P.RefOrgNo LIKE RefOrgNo
      AND P.RefType LIKE RefType
      AND P.RefStatus LIKE RefStatus
      AND P.PaymentMethod LIKE PaymentMethod
      AND P.ProductName LIKE ProductName
      AND P.ExchangeRate LIKE ExchangeRate
      AND DATE_FORMAT(P.DueDate, '%m/%d/%Y %H:%i:%s') LIKE DueDate
      AND P.Quantity LIKE Quantity
      AND P.ReQuantity LIKE ReQuantity
      AND P.Price LIKE Price
      AND P.Amount LIKE Amount
      AND P.Payment LIKE Payment
      AND P.Balance LIKE Balance
      AND P.FAmount LIKE FAmount
      AND IF(P.IsChanged, 'True', 'False') LIKE IsChanged
      AND P.Description LIKE Description
    ORDER BY P.RefDate, P.RefID;
END$$

CREATE PROCEDURE PM_DEBT_LOOKUP()
BEGIN
  -- ID as text: AddComboAll puts "" in the ID of its first row
  SELECT CAST(P.ID AS CHAR(36)) AS ID, P.RefID FROM PM_DEBT P ORDER BY P.RefID;
END$$

-- CUSTOMER_DEBT (names behind the GetStore.stp* constants)
CREATE PROCEDURE CUSTOMER_DEBT_GetByID(IN ID CHAR(36))
BEGIN
  SELECT C.* FROM CUSTOMER_DEBT C WHERE C.ID = ID;
END$$

CREATE PROCEDURE CUSTOMER_DEBT_GetByRefID(IN RefID VARCHAR(100))
BEGIN
  SELECT C.* FROM CUSTOMER_DEBT C WHERE C.RefID = RefID;
END$$

CREATE PROCEDURE CUSTOMER_DEBT_Insert(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(100),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN ProductID VARCHAR(255),
    IN ProductName VARCHAR(255),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN TermID VARCHAR(100),
    IN DueDate DATETIME,
    IN Quantity DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Discount DECIMAL(18,4),
    IN Payment DECIMAL(18,4),
    IN Balance DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN FPayment DECIMAL(18,4),
    IN FBalance DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4),
    IN IsChanged TINYINT(1),
    IN IsPublic TINYINT(1),
    IN CreatedBy VARCHAR(100),
    IN CreatedDate DATETIME,
    IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME,
    IN OwnerID VARCHAR(100),
    IN Description VARCHAR(1000),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  INSERT INTO CUSTOMER_DEBT (ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active)
    VALUES (ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active);
END$$

CREATE PROCEDURE CUSTOMER_DEBT_Update(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(100),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN ProductID VARCHAR(255),
    IN ProductName VARCHAR(255),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN TermID VARCHAR(100),
    IN DueDate DATETIME,
    IN Quantity DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Discount DECIMAL(18,4),
    IN Payment DECIMAL(18,4),
    IN Balance DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN FPayment DECIMAL(18,4),
    IN FBalance DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4),
    IN IsChanged TINYINT(1),
    IN IsPublic TINYINT(1),
    IN CreatedBy VARCHAR(100),
    IN CreatedDate DATETIME,
    IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME,
    IN OwnerID VARCHAR(100),
    IN Description VARCHAR(1000),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  UPDATE CUSTOMER_DEBT C SET
      C.RefID = RefID,
      C.RefDate = RefDate,
      C.RefOrgNo = RefOrgNo,
      C.RefType = RefType,
      C.RefStatus = RefStatus,
      C.PaymentMethod = PaymentMethod,
      C.CustomerID = CustomerID,
      C.ProductID = ProductID,
      C.ProductName = ProductName,
      C.CurrencyID = CurrencyID,
      C.ExchangeRate = ExchangeRate,
      C.TermID = TermID,
      C.DueDate = DueDate,
      C.Quantity = Quantity,
      C.ReQuantity = ReQuantity,
      C.Amount = Amount,
      C.Discount = Discount,
      C.Payment = Payment,
      C.Balance = Balance,
      C.FAmount = FAmount,
      C.FPayment = FPayment,
      C.FBalance = FBalance,
      C.FDiscount = FDiscount,
      C.IsChanged = IsChanged,
      C.IsPublic = IsPublic,
      C.CreatedBy = CreatedBy,
      C.CreatedDate = CreatedDate,
      C.ModifiedBy = ModifiedBy,
      C.ModifiedDate = ModifiedDate,
      C.OwnerID = OwnerID,
      C.Description = Description,
      C.Sorted = Sorted,
      C.Active = Active
    WHERE C.ID = ID;
END$$

CREATE PROCEDURE CUSTOMER_DEBT_UpdateByRefID(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(100),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN ProductID VARCHAR(255),
    IN ProductName VARCHAR(255),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN TermID VARCHAR(100),
    IN DueDate DATETIME,
    IN Quantity DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4),
    IN Amount DECIMAL(18,4),
    IN Discount DECIMAL(18,4),
    IN Payment DECIMAL(18,4),
    IN Balance DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN FPayment DECIMAL(18,4),
    IN FBalance DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4),
    IN IsChanged TINYINT(1),
    IN IsPublic TINYINT(1),
    IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME,
    IN Description VARCHAR(1000),
    IN Active TINYINT(1))
BEGIN
  -- the row is found by RefID; its ID is kept
  UPDATE CUSTOMER_DEBT C SET
      C.RefDate = RefDate,
      C.RefOrgNo = RefOrgNo,
      C.RefType = RefType,
      C.RefStatus = RefStatus,
      C.PaymentMethod = PaymentMethod,
      C.CustomerID = CustomerID,
      C.ProductID = ProductID,
      C.ProductName = ProductName,
      C.CurrencyID = CurrencyID,
      C.ExchangeRate = ExchangeRate,
      C.TermID = TermID,
      C.DueDate = DueDate,
      C.Quantity = Quantity,
      C.ReQuantity = ReQuantity,
      C.Amount = Amount,
      C.Discount = Discount,
      C.Payment = Payment,
      C.Balance = Balance,
      C.FAmount = FAmount,
      C.FPayment = FPayment,
      C.FBalance = FBalance,
      C.FDiscount = FDiscount,
      C.IsChanged = IsChanged,
      C.IsPublic = IsPublic,
      C.ModifiedBy = ModifiedBy,
      C.ModifiedDate = ModifiedDate,
      C.Description = Description,
      C.Active = Active
    WHERE C.RefID = RefID;
END$$

CREATE PROCEDURE CUSTOMER_DEBT_Delete(IN ID CHAR(36))
BEGIN
  DELETE C FROM CUSTOMER_DEBT C WHERE C.ID = ID;
END$$

CREATE PROCEDURE CUSTOMER_DEBT_DeleteByRefID(IN RefID VARCHAR(100))
BEGIN
  DELETE C FROM CUSTOMER_DEBT C WHERE C.RefID = RefID;
END$$

CREATE PROCEDURE CUSTOMER_DEBT_GetList()
BEGIN
  SELECT C.* FROM CUSTOMER_DEBT C ORDER BY C.RefDate, C.RefID;
END$$

CREATE PROCEDURE CUSTOMER_DEBT_Count()
BEGIN
  SELECT COUNT(*) FROM CUSTOMER_DEBT C;
END$$

-- The callers send each value wrapped in single quotes; a row matches when every field equals its value
CREATE PROCEDURE CUSTOMER_DEBT_Search(
    IN RefDate VARCHAR(1024),
    IN RefOrgNo VARCHAR(1024),
    IN RefType VARCHAR(1024),
    IN RefStatus VARCHAR(1024),
    IN PaymentMethod VARCHAR(1024),
    IN ProductName VARCHAR(1024),
    IN ExchangeRate VARCHAR(1024),
    IN DueDate VARCHAR(1024),
    IN Quantity VARCHAR(1024),
    IN ReQuantity VARCHAR(1024),
    IN Amount VARCHAR(1024),
    IN Discount VARCHAR(1024),
    IN Payment VARCHAR(1024),
    IN Balance VARCHAR(1024),
    IN FAmount VARCHAR(1024),
    IN FPayment VARCHAR(1024),
    IN FBalance VARCHAR(1024),
    IN FDiscount VARCHAR(1024),
    IN IsChanged VARCHAR(1024),
    IN Description VARCHAR(1024))
BEGIN
  SELECT C.* FROM CUSTOMER_DEBT C
    WHERE DATE_FORMAT(C.RefDate, '%m/%d/%Y %H:%i:%s') = TRIM(BOTH '''' FROM RefDate)
      AND C.RefOrgNo = TRIM(BOTH '''' FROM RefOrgNo)
      AND C.RefType = TRIM(BOTH '''' FROM RefType)
      AND C.RefStatus = TRIM(BOTH '''' FROM RefStatus)
      AND C.PaymentMethod = TRIM(BOTH '''' FROM PaymentMethod)
      AND C.ProductName = TRIM(BOTH '''' FROM ProductName)
      AND C.ExchangeRate = TRIM(BOTH '''' FROM ExchangeRate)
      AND DATE_FORMAT(C.DueDate, '%m/%d/%Y %H:%i:%s') = TRIM(BOTH '''' FROM DueDate)
      AND C.Quantity = TRIM(BOTH '''' FROM Quantity)
      AND C.ReQuantity = TRIM(BOTH '''' FROM ReQuantity)
      AND C.Amount = TRIM(BOTH '''' FROM Amount)
      AND C.Discount = TRIM(BOTH '''' FROM Discount)
      AND C.Payment = TRIM(BOTH '''' FROM Payment)
      AND C.Balance = TRIM(BOTH '''' FROM Balance)
      AND C.FAmount = TRIM(BOTH '''' FROM FAmount)
      AND C.FPayment = TRIM(BOTH '''' FROM FPayment)
      AND C.FBalance = TRIM(BOTH '''' FROM FBalance)
      AND C.FDiscount = TRIM(BOTH '''' FROM FDiscount)
      AND IF(C.IsChanged, 'True', 'False') = TRIM(BOTH '''' FROM IsChanged)
      AND C.Description = TRIM(BOTH '''' FROM Description)
    ORDER BY C.RefDate, C.RefID;
END$$

CREATE PROCEDURE LookUp()
BEGIN
  -- CUSTOMER_DEBT.LookUp(): combos bind ID and CurrencyID; ID as text for the "%" first row
  SELECT CAST(C.ID AS CHAR(36)) AS ID, C.CurrencyID FROM CUSTOMER_DEBT C ORDER BY C.RefID;
END$$

CREATE PROCEDURE stpINIT_CreateDebt(IN Customer_Group_ID VARCHAR(100))
BEGIN
  -- CUSTOMER_DEBT.GetListInit: the debts of the customers in one group (needs CUSTOMER.Customer_ID, Customer_Group_ID)
  SELECT C.* FROM CUSTOMER_DEBT C
    JOIN CUSTOMER U ON U.Customer_ID = C.CustomerID
    WHERE U.Customer_Group_ID = Customer_Group_ID
    ORDER BY C.CustomerID, C.RefDate;
END$$

-- PROVIDER_PAYMENT (Exist/Get run SELECT * FROM PROVIDER_PAYMENT WHERE ID = @ID / RefID = @RefID as text)
CREATE PROCEDURE sp_PROVIDER_PAYMENT_Insert(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(100),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN Barcode VARCHAR(100),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN BranchID VARCHAR(100),
    IN ContractID VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255),
    IN CustomerTax VARCHAR(100),
    IN ContactName VARCHAR(255),
    IN Amount DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN Discount DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4),
    IN Reconciled TINYINT(1),
    IN IsPublic TINYINT(1),
    IN CreatedBy VARCHAR(100),
    IN CreatedDate DATETIME,
    IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME,
    IN OwnerID VARCHAR(100),
    IN Description VARCHAR(1000),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  INSERT INTO PROVIDER_PAYMENT (ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active)
    VALUES (ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active);
END$$

CREATE PROCEDURE sp_PROVIDER_PAYMENT_Update(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(100),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN Barcode VARCHAR(100),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN BranchID VARCHAR(100),
    IN ContractID VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255),
    IN CustomerTax VARCHAR(100),
    IN ContactName VARCHAR(255),
    IN Amount DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN Discount DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4),
    IN Reconciled TINYINT(1),
    IN IsPublic TINYINT(1),
    IN CreatedBy VARCHAR(100),
    IN CreatedDate DATETIME,
    IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME,
    IN OwnerID VARCHAR(100),
    IN Description VARCHAR(1000),
    IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  UPDATE PROVIDER_PAYMENT P SET
      P.RefID = RefID,
      P.RefDate = RefDate,
      P.RefOrgNo = RefOrgNo,
      P.RefType = RefType,
      P.RefStatus = RefStatus,
      P.PaymentMethod = PaymentMethod,
      P.Barcode = Barcode,
      P.CurrencyID = CurrencyID,
      P.ExchangeRate = ExchangeRate,
      P.BranchID = BranchID,
      P.ContractID = ContractID,
      P.CustomerID = CustomerID,
      P.CustomerName = CustomerName,
      P.CustomerAddress = CustomerAddress,
      P.CustomerTax = CustomerTax,
      P.ContactName = ContactName,
      P.Amount = Amount,
      P.FAmount = FAmount,
      P.Discount = Discount,
      P.FDiscount = FDiscount,
      P.Reconciled = Reconciled,
      P.IsPublic = IsPublic,
      P.CreatedBy = CreatedBy,
      P.CreatedDate = CreatedDate,
      P.ModifiedBy = ModifiedBy,
      P.ModifiedDate = ModifiedDate,
      P.OwnerID = OwnerID,
      P.Description = Description,
      P.Sorted = Sorted,
      P.Active = Active
    WHERE P.ID = ID;
END$$

CREATE PROCEDURE sp_PROVIDER_PAYMENT_UpdateByID(
    IN ID CHAR(36),
    IN RefID VARCHAR(100),
    IN RefDate DATETIME,
    IN RefOrgNo VARCHAR(100),
    IN RefType INT,
    IN RefStatus INT,
    IN PaymentMethod VARCHAR(100),
    IN Barcode VARCHAR(100),
    IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4),
    IN BranchID VARCHAR(100),
    IN ContractID VARCHAR(100),
    IN CustomerID VARCHAR(100),
    IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255),
    IN CustomerTax VARCHAR(100),
    IN ContactName VARCHAR(255),
    IN Amount DECIMAL(18,4),
    IN FAmount DECIMAL(18,4),
    IN Discount DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4),
    IN Reconciled TINYINT(1),
    IN IsPublic TINYINT(1),
    IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME,
    IN Description VARCHAR(1000),
    IN Active TINYINT(1))
BEGIN
  UPDATE PROVIDER_PAYMENT P SET
      P.RefID = RefID,
      P.RefDate = RefDate,
      P.RefOrgNo = RefOrgNo,
      P.RefType = RefType,
      P.RefStatus = RefStatus,
      P.PaymentMethod = PaymentMethod,
      P.Barcode = Barcode,
      P.CurrencyID = CurrencyID,
      P.ExchangeRate = ExchangeRate,
      P.BranchID = BranchID,
      P.ContractID = ContractID,
      P.CustomerID = CustomerID,
      P.CustomerName = CustomerName,
      P.CustomerAddress = CustomerAddress,
      P.CustomerTax = CustomerTax,
      P.ContactName = ContactName,
      P.Amount = Amount,
      P.FAmount = FAmount,
      P.Discount = Discount,
      P.FDiscount = FDiscount,
      P.Reconciled = Reconciled,
      P.IsPublic = IsPublic,
      P.ModifiedBy = ModifiedBy,
      P.ModifiedDate = ModifiedDate,
      P.Description = Description,
      P.Active = Active
    WHERE P.ID = ID;
END$$

CREATE PROCEDURE sp_PROVIDER_PAYMENT_Delete(IN ID CHAR(36))
BEGIN
  DELETE P FROM PROVIDER_PAYMENT P WHERE P.ID = ID;
END$$

CREATE PROCEDURE sp_PROVIDER_PAYMENT_Delete_2011(IN ID CHAR(36), IN RefOrgNo VARCHAR(100))
BEGIN
  -- an empty RefOrgNo deletes by ID alone
  DELETE P FROM PROVIDER_PAYMENT P
    WHERE P.ID = ID AND (IFNULL(RefOrgNo, '') = '' OR P.RefOrgNo = RefOrgNo);
END$$

CREATE PROCEDURE sp_PROVIDER_PAYMENT_List()
BEGIN
  SELECT P.* FROM PROVIDER_PAYMENT P ORDER BY P.RefDate, P.RefID;
END$$

CREATE PROCEDURE sp_PROVIDER_PAYMENT_Count()
BEGIN
  SELECT COUNT(*) FROM PROVIDER_PAYMENT P;
END$$

-- The callers send each value wrapped in single quotes; a row matches when every field equals its value
CREATE PROCEDURE sp_PROVIDER_PAYMENT_Search(
    IN RefDate VARCHAR(1024),
    IN RefOrgNo VARCHAR(1024),
    IN RefType VARCHAR(1024),
    IN RefStatus VARCHAR(1024),
    IN PaymentMethod VARCHAR(1024),
    IN Barcode VARCHAR(1024),
    IN ExchangeRate VARCHAR(1024),
    IN CustomerName VARCHAR(1024),
    IN CustomerAddress VARCHAR(1024),
    IN CustomerTax VARCHAR(1024),
    IN ContactName VARCHAR(1024),
    IN Amount VARCHAR(1024),
    IN FAmount VARCHAR(1024),
    IN Discount VARCHAR(1024),
    IN FDiscount VARCHAR(1024),
    IN Reconciled VARCHAR(1024),
    IN Description VARCHAR(1024))
BEGIN
  SELECT P.* FROM PROVIDER_PAYMENT P
    WHERE DATE_FORMAT(P.RefDate, '%m/%d/%Y %H:%i:%s') = TRIM(BOTH '''' FROM RefDate)
      AND P.RefOrgNo = TRIM(BOTH '''' FROM RefOrgNo)
      AND P.RefType = TRIM(BOTH '''' FROM RefType)
      AND P.RefStatus = TRIM(BOTH '''' FROM RefStatus)
      AND P.PaymentMethod = TRIM(BOTH '''' FROM PaymentMethod)
      AND P.Barcode = TRIM(BOTH '''' FROM Barcode)
      AND P.ExchangeRate = TRIM(BOTH '''' FROM ExchangeRate)
      AND P.CustomerName = TRIM(BOTH '''' FROM CustomerName)
      AND P.CustomerAddress = TRIM(BOTH '''' FROM CustomerAddress)
      AND P.CustomerTax = TRIM(BOTH '''' FROM CustomerTax)
      AND P.ContactName = TRIM(BOTH '''' FROM ContactName)
      AND P.Amount = TRIM(BOTH '''' FROM Amount)
      AND P.FAmount = TRIM(BOTH '''' FROM FAmount)
      AND P.Discount = TRIM(BOTH '''' FROM Discount)
      AND P.FDiscount = TRIM(BOTH '''' FROM FDiscount)
      AND IF(P.Reconciled, 'True', 'False') = TRIM(BOTH '''' FROM Reconciled)
      AND P.Description = TRIM(BOTH '''' FROM Description)
    ORDER BY P.RefDate, P.RefID;
END$$

CREATE PROCEDURE sp_PROVIDER_PAYMENT_LookUp()
BEGIN
  -- ID as text: AddComboAll writes text into the ID of its first row
  SELECT CAST(P.ID AS CHAR(36)) AS ID, P.RefID FROM PROVIDER_PAYMENT P ORDER BY P.RefID;
END$$

-- Price import (ExcelHelper.Update overloads)
CREATE PROCEDURE sp_UpdateSaleprice(
    IN id VARCHAR(100),
    IN productId VARCHAR(100),
    IN salePrice DECIMAL(18,4),
    IN userid VARCHAR(100))
BEGIN
  -- one row per import line id: written anew or replaced
  IF EXISTS (SELECT 1 FROM PRODUCT_SALEPRICE S WHERE S.ID = id) THEN
    UPDATE PRODUCT_SALEPRICE S
      SET S.ProductID = productId, S.SalePrice = salePrice, S.UserID = userid, S.ModifiedDate = NOW()
      WHERE S.ID = id;
  ELSE
    INSERT INTO PRODUCT_SALEPRICE (ID, ProductID, SalePrice, UserID, ModifiedDate)
      VALUES (id, productId, salePrice, userid, NOW());
  END IF;
END$$

CREATE PROCEDURE sp_UpdateInvoicing()
BEGIN
  -- brings every imported debt's open balance up to date
  UPDATE PM_DEBT P SET P.Balance = IFNULL(P.Amount, 0) - IFNULL(P.Payment, 0);
END$$

DELIMITER ;

-- Entities (QuadeVex): PRODUCT, PRODUCT_UNIT, STOCK, CUSTOMER, PROVIDER, SALE, SALE_DETAIL, PURCHASE,
-- PURCHASE_DETAIL, CUSTOMER_RECEIPT, CUSTOMER_RECEIPT_DETAIL, REPORT, the TRANS_REF view of every used
-- reference number, and the open balances PAYMENT.DEBT.GetDebit/GetCrebit read.

DROP PROCEDURE IF EXISTS PRODUCT_Get;
DROP PROCEDURE IF EXISTS PRODUCT_GetByStockAll;
DROP PROCEDURE IF EXISTS PRODUCT_Insert;
DROP PROCEDURE IF EXISTS PRODUCT_Update;
DROP PROCEDURE IF EXISTS PRODUCT_UNIT_GetUnitConvert;
DROP PROCEDURE IF EXISTS PRODUCT_UNIT_GetConvert;
DROP PROCEDURE IF EXISTS STOCK_Get;
DROP PROCEDURE IF EXISTS STOCK_Update;
DROP PROCEDURE IF EXISTS CUSTOMER_Get;
DROP PROCEDURE IF EXISTS CUSTOMER_Insert;
DROP PROCEDURE IF EXISTS PROVIDER_Get;
DROP PROCEDURE IF EXISTS PROVIDER_Insert;
DROP PROCEDURE IF EXISTS SALE_Get;
DROP PROCEDURE IF EXISTS SALE_Insert;
DROP PROCEDURE IF EXISTS SALE_Update;
DROP PROCEDURE IF EXISTS SALE_DETAIL_Insert;
DROP PROCEDURE IF EXISTS SALE_DETAIL_Update;
DROP PROCEDURE IF EXISTS SALE_DETAIL_Delete;
DROP PROCEDURE IF EXISTS PURCHASE_Get;
DROP PROCEDURE IF EXISTS PURCHASE_Insert;
DROP PROCEDURE IF EXISTS PURCHASE_Update;
DROP PROCEDURE IF EXISTS PURCHASE_DETAIL_Insert;
DROP PROCEDURE IF EXISTS PURCHASE_DETAIL_Update;
DROP PROCEDURE IF EXISTS PURCHASE_DETAIL_Delete;
DROP PROCEDURE IF EXISTS sp_CUSTOMER_RECEIPT_Insert;
DROP PROCEDURE IF EXISTS sp_CUSTOMER_RECEIPT_Delete;
DROP PROCEDURE IF EXISTS CUSTOMER_RECEIPT_DETAIL_Insert;
DROP PROCEDURE IF EXISTS CUSTOMER_RECEIPT_DETAIL_UpdateSaleTable;
DROP PROCEDURE IF EXISTS REPORT_Get;
DROP PROCEDURE IF EXISTS TRANS_REF_Exist;
DROP PROCEDURE IF EXISTS PM_DEBT_GetDebit;
DROP PROCEDURE IF EXISTS PM_DEBT_GetCrebit;
DROP VIEW IF EXISTS TRANS_REF;
DROP TABLE IF EXISTS PRODUCT;
DROP TABLE IF EXISTS PRODUCT_UNIT;
DROP TABLE IF EXISTS STOCK;
DROP TABLE IF EXISTS CUSTOMER;
DROP TABLE IF EXISTS PROVIDER;
DROP TABLE IF EXISTS SALE;
DROP TABLE IF EXISTS SALE_DETAIL;
DROP TABLE IF EXISTS PURCHASE;
DROP TABLE IF EXISTS PURCHASE_DETAIL;
DROP TABLE IF EXISTS CUSTOMER_RECEIPT;
DROP TABLE IF EXISTS CUSTOMER_RECEIPT_DETAIL;
DROP TABLE IF EXISTS REPORT;

-- QuadeVex.PRODUCT (Provider_ID: the default stock the sale lines take; Customer_ID: the supplier)
CREATE TABLE PRODUCT (
  Product_ID VARCHAR(100) NOT NULL,
  Product_Name VARCHAR(255),
  Product_Type_ID INT,
  Provider_ID VARCHAR(100),
  Customer_ID VARCHAR(100),
  Unit VARCHAR(100),
  VAT_ID INT,
  Org_Price DECIMAL(18,4),
  Sale_Price DECIMAL(18,4),
  ExpiryValue INT,
  PRIMARY KEY (Product_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.PRODUCT_UNIT: a product's other units, UnitConvert base units in one of Unit
CREATE TABLE PRODUCT_UNIT (
  Product_ID VARCHAR(100),
  Unit VARCHAR(100),
  Unit_Name VARCHAR(255),
  UnitConvert DECIMAL(18,4),
  PRIMARY KEY (Product_ID, Unit)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.STOCK
CREATE TABLE STOCK (
  Stock_ID VARCHAR(100) NOT NULL,
  Stock_Name VARCHAR(255),
  Active TINYINT(1),
  PRIMARY KEY (Stock_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.CUSTOMER (stpINIT_CreateDebt joins Customer_ID, Customer_Group_ID)
CREATE TABLE CUSTOMER (
  Customer_ID VARCHAR(100) NOT NULL,
  Customer_Type_ID INT,
  CustomerName VARCHAR(255),
  Customer_Group_ID VARCHAR(100),
  ContactName VARCHAR(255),
  CustomerAddress VARCHAR(255),
  Province VARCHAR(100),
  District VARCHAR(100),
  Tax VARCHAR(100),
  Tel VARCHAR(100),
  Fax VARCHAR(100),
  Mobile VARCHAR(100),
  Email VARCHAR(100),
  Website VARCHAR(100),
  BankAccount VARCHAR(100),
  BankName VARCHAR(255),
  Position VARCHAR(100),
  Employee_ID VARCHAR(100),
  Country VARCHAR(100),
  City VARCHAR(100),
  ContactTitle VARCHAR(100),
  ContactTel VARCHAR(100),
  ContactEmail VARCHAR(100),
  TermID VARCHAR(100),
  CreditLimit DECIMAL(18,4),
  Discount DECIMAL(18,4),
  Description VARCHAR(1000),
  Active TINYINT(1),
  PRIMARY KEY (Customer_ID),
  KEY IX_CUSTOMER_Customer_Group_ID (Customer_Group_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.PROVIDER: the same shape as CUSTOMER
CREATE TABLE PROVIDER (
  Customer_ID VARCHAR(100) NOT NULL,
  Customer_Type_ID INT,
  CustomerName VARCHAR(255),
  Customer_Group_ID VARCHAR(100),
  ContactName VARCHAR(255),
  CustomerAddress VARCHAR(255),
  Province VARCHAR(100),
  District VARCHAR(100),
  Tax VARCHAR(100),
  Tel VARCHAR(100),
  Fax VARCHAR(100),
  Mobile VARCHAR(100),
  Email VARCHAR(100),
  Website VARCHAR(100),
  BankAccount VARCHAR(100),
  BankName VARCHAR(255),
  Position VARCHAR(100),
  Employee_ID VARCHAR(100),
  Country VARCHAR(100),
  City VARCHAR(100),
  ContactTitle VARCHAR(100),
  ContactTel VARCHAR(100),
  ContactEmail VARCHAR(100),
  TermID VARCHAR(100),
  CreditLimit DECIMAL(18,4),
  Discount DECIMAL(18,4),
  Description VARCHAR(1000),
  Active TINYINT(1),
  PRIMARY KEY (Customer_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.SALE: Amount/Payment in the base currency; Paid set by CUSTOMER_RECEIPT_DETAIL.UpdateSaleTable
CREATE TABLE SALE (
  ID CHAR(36) NOT NULL,
  RefID VARCHAR(100),
  RefDate DATETIME,
  RefOrgNo VARCHAR(100),
  RefType INT,
  RefStatus INT,
  PaymentMethod VARCHAR(100),
  IsBill TINYINT(1),
  Barcode VARCHAR(100),
  BranchID VARCHAR(100),
  PostedDate DATETIME,
  ContractID VARCHAR(100),
  InvoiceNo VARCHAR(100),
  CurrencyID VARCHAR(20),
  ExchangeRate DECIMAL(18,4),
  StockID VARCHAR(100),
  ShippingAddress VARCHAR(255),
  CustomerID VARCHAR(100),
  CustomerName VARCHAR(255),
  CustomerAddress VARCHAR(255),
  CustomerTax VARCHAR(100),
  ContactName VARCHAR(255),
  ContactTel VARCHAR(100),
  TermID VARCHAR(100),
  DueDate DATETIME,
  InvoiceDate DATETIME,
  PaymentDate DATETIME,
  DiscountRate DECIMAL(18,4),
  VatRate DECIMAL(18,4),
  IsDelivered TINYINT(1),
  IsPosted TINYINT(1),
  Paid TINYINT(1),
  Amount DECIMAL(18,4),
  Payment DECIMAL(18,4),
  Discount DECIMAL(18,4),
  VatAmount DECIMAL(18,4),
  Charge DECIMAL(18,4),
  Cost DECIMAL(18,4),
  OtherCharge DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  FPayment DECIMAL(18,4),
  FDiscount DECIMAL(18,4),
  FVatAmount DECIMAL(18,4),
  FCharge DECIMAL(18,4),
  FCost DECIMAL(18,4),
  FOtherCharge DECIMAL(18,4),
  SellerID VARCHAR(100),
  SellerName VARCHAR(255),
  DeliveryDate DATETIME,
  DeliveryAddress VARCHAR(255),
  TruckNumber VARCHAR(100),
  CarryingMeans VARCHAR(255),
  IsPublic TINYINT(1),
  CreatedBy VARCHAR(100),
  CreatedDate DATETIME,
  ModifiedBy VARCHAR(100),
  ModifiedDate DATETIME,
  OwnerID VARCHAR(100),
  Description VARCHAR(1000),
  Sorted BIGINT,
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_SALE_RefID (RefID),
  KEY IX_SALE_CustomerID (CustomerID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.SALE_DETAIL (SaleID = SALE.ID)
CREATE TABLE SALE_DETAIL (
  ID CHAR(36) NOT NULL,
  SaleID CHAR(36),
  StockID VARCHAR(100),
  RefType INT,
  Product_ID VARCHAR(100),
  ItemID VARCHAR(100),
  Product_Name VARCHAR(255),
  UnitConvert DECIMAL(18,4),
  Thung DECIMAL(18,4),
  Met DECIMAL(18,4),
  Vien DECIMAL(18,4),
  Vat INT,
  VatAmount DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  QuantityConvert DECIMAL(18,4),
  ReQuantity DECIMAL(18,4),
  UnitPrice DECIMAL(18,4),
  Amount DECIMAL(18,4),
  RemainQuantity DECIMAL(18,4),
  DiscountRate DECIMAL(18,4),
  Discount DECIMAL(18,4),
  Charge DECIMAL(18,4),
  FUnitPrice DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  FDiscount DECIMAL(18,4),
  FCharge DECIMAL(18,4),
  ExpiryDate DATETIME,
  Cost DECIMAL(18,4),
  CostAmount DECIMAL(18,4),
  FCost DECIMAL(18,4),
  Unit VARCHAR(100),
  Unit_Name VARCHAR(255),
  Batch VARCHAR(100),
  SerialNo VARCHAR(100),
  Description VARCHAR(1000),
  ContractID VARCHAR(100),
  AgreementID VARCHAR(100),
  StoreID BIGINT,
  Sorted BIGINT,
  CustomerName VARCHAR(255),
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_SALE_DETAIL_SaleID (SaleID),
  KEY IX_SALE_DETAIL_Product_ID (Product_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.PURCHASE (CustomerID holds the provider)
CREATE TABLE PURCHASE (
  ID CHAR(36) NOT NULL,
  RefID VARCHAR(100),
  RefDate DATETIME,
  RefOrgNo VARCHAR(100),
  RefType INT,
  RefStatus INT,
  PaymentMethod VARCHAR(100),
  IsBill TINYINT(1),
  Barcode VARCHAR(100),
  BranchID VARCHAR(100),
  PostedDate DATETIME,
  ContractID VARCHAR(100),
  InvoiceNo VARCHAR(100),
  CurrencyID VARCHAR(20),
  ExchangeRate DECIMAL(18,4),
  StockID VARCHAR(100),
  ShippingAddress VARCHAR(255),
  CustomerID VARCHAR(100),
  CustomerName VARCHAR(255),
  CustomerAddress VARCHAR(255),
  CustomerTax VARCHAR(100),
  ContactName VARCHAR(255),
  ContactTel VARCHAR(100),
  TermID VARCHAR(100),
  DueDate DATETIME,
  InvoiceDate DATETIME,
  PaymentDate DATETIME,
  DiscountRate DECIMAL(18,4),
  VatRate DECIMAL(18,4),
  IsDelivered TINYINT(1),
  IsPosted TINYINT(1),
  Paid TINYINT(1),
  Returned TINYINT(1),
  Amount DECIMAL(18,4),
  Payment DECIMAL(18,4),
  Discount DECIMAL(18,4),
  VatAmount DECIMAL(18,4),
  Charge DECIMAL(18,4),
  Cost DECIMAL(18,4),
  OtherCharge DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  FPayment DECIMAL(18,4),
  FDiscount DECIMAL(18,4),
  FVatAmount DECIMAL(18,4),
  FCharge DECIMAL(18,4),
  FCost DECIMAL(18,4),
  FOtherCharge DECIMAL(18,4),
  EmployeeID VARCHAR(100),
  EmployeeName VARCHAR(255),
  DeliveryDate DATETIME,
  DeliveryAddress VARCHAR(255),
  TruckNumber VARCHAR(100),
  CarryingMeans VARCHAR(255),
  IsPublic TINYINT(1),
  CreatedBy VARCHAR(100),
  CreatedDate DATETIME,
  ModifiedBy VARCHAR(100),
  ModifiedDate DATETIME,
  OwnerID VARCHAR(100),
  Description VARCHAR(1000),
  Sorted BIGINT,
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_PURCHASE_RefID (RefID),
  KEY IX_PURCHASE_CustomerID (CustomerID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.PURCHASE_DETAIL (PurchaseID = PURCHASE.ID)
CREATE TABLE PURCHASE_DETAIL (
  ID CHAR(36) NOT NULL,
  PurchaseID CHAR(36),
  StockID VARCHAR(100),
  RefType INT,
  Product_ID VARCHAR(100),
  ItemID VARCHAR(100),
  Product_Name VARCHAR(255),
  UnitConvert DECIMAL(18,4),
  Thung DECIMAL(18,4),
  Met DECIMAL(18,4),
  Vien DECIMAL(18,4),
  Vat INT,
  VatAmount DECIMAL(18,4),
  Quantity DECIMAL(18,4),
  QuantityConvert DECIMAL(18,4),
  ReQuantity DECIMAL(18,4),
  UnitPrice DECIMAL(18,4),
  Amount DECIMAL(18,4),
  RemainQuantity DECIMAL(18,4),
  DiscountRate DECIMAL(18,4),
  Discount DECIMAL(18,4),
  Charge DECIMAL(18,4),
  FUnitPrice DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  OrderQuantity DECIMAL(18,4),
  ExpiryDate DATETIME,
  Cost DECIMAL(18,4),
  CostAmount DECIMAL(18,4),
  FCost DECIMAL(18,4),
  Unit VARCHAR(100),
  Unit_Name VARCHAR(255),
  Batch VARCHAR(100),
  SerialNo VARCHAR(100),
  Description VARCHAR(1000),
  ContractID VARCHAR(100),
  AgreementID VARCHAR(100),
  StoreID BIGINT,
  Sorted BIGINT,
  ProviderName VARCHAR(255),
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_PURCHASE_DETAIL_PurchaseID (PurchaseID),
  KEY IX_PURCHASE_DETAIL_Product_ID (Product_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.CUSTOMER_RECEIPT: the same shape as PROVIDER_PAYMENT
CREATE TABLE CUSTOMER_RECEIPT (
  ID CHAR(36) NOT NULL,
  RefID VARCHAR(100),
  RefDate DATETIME,
  RefOrgNo VARCHAR(100),
  RefType INT,
  RefStatus INT,
  PaymentMethod VARCHAR(100),
  Barcode VARCHAR(100),
  CurrencyID VARCHAR(20),
  ExchangeRate DECIMAL(18,4),
  BranchID VARCHAR(100),
  ContractID VARCHAR(100),
  CustomerID VARCHAR(100),
  CustomerName VARCHAR(255),
  CustomerAddress VARCHAR(255),
  CustomerTax VARCHAR(100),
  ContactName VARCHAR(255),
  Amount DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  Discount DECIMAL(18,4),
  FDiscount DECIMAL(18,4),
  Reconciled TINYINT(1),
  IsPublic TINYINT(1),
  CreatedBy VARCHAR(100),
  CreatedDate DATETIME,
  ModifiedBy VARCHAR(100),
  ModifiedDate DATETIME,
  OwnerID VARCHAR(100),
  Description VARCHAR(1000),
  Sorted BIGINT,
  Active TINYINT(1),
  PRIMARY KEY (ID),
  KEY IX_CUSTOMER_RECEIPT_RefID (RefID),
  KEY IX_CUSTOMER_RECEIPT_CustomerID (CustomerID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.CUSTOMER_RECEIPT_DETAIL: one paid debt line of a receipt
CREATE TABLE CUSTOMER_RECEIPT_DETAIL (
  ID CHAR(36) NOT NULL,
  DebtID CHAR(36),
  ReceiptID CHAR(36),
  SaleID CHAR(36),
  CurrencyID VARCHAR(20),
  ExchangeRate DECIMAL(18,4),
  RefType INT,
  Amount DECIMAL(18,4),
  Balance DECIMAL(18,4),
  Payment DECIMAL(18,4),
  FAmount DECIMAL(18,4),
  FBalance DECIMAL(18,4),
  FPayment DECIMAL(18,4),
  Discount DECIMAL(18,4),
  FDiscount DECIMAL(18,4),
  CustomerName VARCHAR(255),
  Sorted BIGINT,
  PRIMARY KEY (ID),
  KEY IX_CUSTOMER_RECEIPT_DETAIL_ReceiptID (ReceiptID),
  KEY IX_CUSTOMER_RECEIPT_DETAIL_SaleID (SaleID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.REPORT: report titles per language
CREATE TABLE REPORT (
  ID VARCHAR(100),
  Language VARCHAR(20),
  Title VARCHAR(255),
  PRIMARY KEY (ID, Language)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- TRANS_REF: every reference number a voucher holds (TRANS_REF.NewID/Exist/ExistByID)
CREATE VIEW TRANS_REF AS
  SELECT S.RefID AS RefID FROM SALE S
  UNION ALL SELECT P.RefID FROM PURCHASE P
  UNION ALL SELECT R.RefID FROM CUSTOMER_RECEIPT R
  UNION ALL SELECT P.RefID FROM PROVIDER_PAYMENT P
  UNION ALL SELECT A.Code FROM AGREEMENT A
  UNION ALL SELECT D.RefID FROM PM_DEBT D
  UNION ALL SELECT C.RefID FROM CUSTOMER_DEBT C;

DELIMITER $$

-- PRODUCT
CREATE PROCEDURE PRODUCT_Get(IN Product_ID VARCHAR(100))
BEGIN
  SELECT P.* FROM PRODUCT P WHERE P.Product_ID = Product_ID;
END$$

CREATE PROCEDURE PRODUCT_GetByStockAll(IN Product_ID VARCHAR(100), IN Provider_ID VARCHAR(100))
BEGIN
  -- the product with its quantity on hand in stock Provider_ID: purchased less sold
  SELECT P.*,
      IFNULL((SELECT SUM(D.Quantity) FROM PURCHASE_DETAIL D WHERE D.Product_ID = P.Product_ID AND D.StockID = Provider_ID), 0)
    - IFNULL((SELECT SUM(D.Quantity) FROM SALE_DETAIL D WHERE D.Product_ID = P.Product_ID AND D.StockID = Provider_ID), 0) AS Quantity
    FROM PRODUCT P WHERE P.Product_ID = Product_ID;
END$$

CREATE PROCEDURE PRODUCT_Insert(
    IN Product_ID VARCHAR(100), IN Product_Name VARCHAR(255), IN Product_Type_ID INT,
    IN Provider_ID VARCHAR(100), IN Customer_ID VARCHAR(100), IN Unit VARCHAR(100), IN VAT_ID INT,
    IN Org_Price DECIMAL(18,4), IN Sale_Price DECIMAL(18,4), IN ExpiryValue INT)
BEGIN
  INSERT INTO PRODUCT (
      Product_ID, Product_Name, Product_Type_ID, Provider_ID, Customer_ID, Unit, VAT_ID, Org_Price,
      Sale_Price, ExpiryValue)
    VALUES (
      Product_ID, Product_Name, Product_Type_ID, Provider_ID, Customer_ID, Unit, VAT_ID, Org_Price,
      Sale_Price, ExpiryValue);
END$$

CREATE PROCEDURE PRODUCT_Update(
    IN Product_ID VARCHAR(100), IN Product_Name VARCHAR(255), IN Product_Type_ID INT,
    IN Provider_ID VARCHAR(100), IN Customer_ID VARCHAR(100), IN Unit VARCHAR(100), IN VAT_ID INT,
    IN Org_Price DECIMAL(18,4), IN Sale_Price DECIMAL(18,4), IN ExpiryValue INT)
BEGIN
  UPDATE PRODUCT P SET P.Product_Name = Product_Name, P.Product_Type_ID = Product_Type_ID,
      P.Provider_ID = Provider_ID, P.Customer_ID = Customer_ID, P.Unit = Unit, P.VAT_ID = VAT_ID,
      P.Org_Price = Org_Price, P.Sale_Price = Sale_Price, P.ExpiryValue = ExpiryValue
    WHERE P.Product_ID = Product_ID;
END$$

-- PRODUCT_UNIT
CREATE PROCEDURE PRODUCT_UNIT_GetUnitConvert(IN Product_ID VARCHAR(100), IN Unit VARCHAR(100))
BEGIN
  -- the unit's name for this product; the unit itself when it has no row
  SELECT IFNULL((SELECT U.Unit_Name FROM PRODUCT_UNIT U WHERE U.Product_ID = Product_ID AND U.Unit = Unit), Unit) AS Unit_Name;
END$$

CREATE PROCEDURE PRODUCT_UNIT_GetConvert(IN Product_ID VARCHAR(100), IN BaseUnit VARCHAR(100), IN Unit VARCHAR(100))
BEGIN
  -- base units in one Unit: 1 for the base unit itself, 0 when the product has no such unit
  SELECT CASE WHEN Unit = BaseUnit THEN 1
    ELSE IFNULL((SELECT U.UnitConvert FROM PRODUCT_UNIT U WHERE U.Product_ID = Product_ID AND U.Unit = Unit), 0) END AS UnitConvert;
END$$

-- STOCK
CREATE PROCEDURE STOCK_Get(IN Stock_ID VARCHAR(100))
BEGIN
  SELECT S.* FROM STOCK S WHERE S.Stock_ID = Stock_ID;
END$$

CREATE PROCEDURE STOCK_Update(IN Stock_ID VARCHAR(100), IN Stock_Name VARCHAR(255))
BEGIN
  UPDATE STOCK S SET S.Stock_Name = Stock_Name WHERE S.Stock_ID = Stock_ID;
END$$

-- CUSTOMER and PROVIDER
CREATE PROCEDURE CUSTOMER_Get(IN Customer_ID VARCHAR(100))
BEGIN
  SELECT C.* FROM CUSTOMER C WHERE C.Customer_ID = Customer_ID;
END$$

CREATE PROCEDURE CUSTOMER_Insert(
    IN Customer_ID VARCHAR(100), IN Customer_Type_ID INT, IN CustomerName VARCHAR(255),
    IN Customer_Group_ID VARCHAR(100), IN ContactName VARCHAR(255), IN CustomerAddress VARCHAR(255),
    IN Province VARCHAR(100), IN District VARCHAR(100), IN Tax VARCHAR(100), IN Tel VARCHAR(100),
    IN Fax VARCHAR(100), IN Mobile VARCHAR(100), IN Email VARCHAR(100), IN Website VARCHAR(100),
    IN BankAccount VARCHAR(100), IN BankName VARCHAR(255), IN Position VARCHAR(100),
    IN Employee_ID VARCHAR(100), IN Country VARCHAR(100), IN City VARCHAR(100), IN ContactTitle VARCHAR(100),
    IN ContactTel VARCHAR(100), IN ContactEmail VARCHAR(100), IN TermID VARCHAR(100),
    IN CreditLimit DECIMAL(18,4), IN Discount DECIMAL(18,4), IN Description VARCHAR(1000),
    IN Active TINYINT(1))
BEGIN
  INSERT INTO CUSTOMER (
      Customer_ID, Customer_Type_ID, CustomerName, Customer_Group_ID, ContactName, CustomerAddress, Province,
      District, Tax, Tel, Fax, Mobile, Email, Website, BankAccount, BankName, Position, Employee_ID, Country,
      City, ContactTitle, ContactTel, ContactEmail, TermID, CreditLimit, Discount, Description, Active)
    VALUES (
      Customer_ID, Customer_Type_ID, CustomerName, Customer_Group_ID, ContactName, CustomerAddress, Province,
      District, Tax, Tel, Fax, Mobile, Email, Website, BankAccount, BankName, Position, Employee_ID, Country,
      City, ContactTitle, ContactTel, ContactEmail, TermID, CreditLimit, Discount, Description, Active);
END$$

CREATE PROCEDURE PROVIDER_Get(IN Customer_ID VARCHAR(100))
BEGIN
  SELECT P.* FROM PROVIDER P WHERE P.Customer_ID = Customer_ID;
END$$

CREATE PROCEDURE PROVIDER_Insert(
    IN Customer_ID VARCHAR(100), IN Customer_Type_ID INT, IN CustomerName VARCHAR(255),
    IN Customer_Group_ID VARCHAR(100), IN ContactName VARCHAR(255), IN CustomerAddress VARCHAR(255),
    IN Province VARCHAR(100), IN District VARCHAR(100), IN Tax VARCHAR(100), IN Tel VARCHAR(100),
    IN Fax VARCHAR(100), IN Mobile VARCHAR(100), IN Email VARCHAR(100), IN Website VARCHAR(100),
    IN BankAccount VARCHAR(100), IN BankName VARCHAR(255), IN Position VARCHAR(100),
    IN Employee_ID VARCHAR(100), IN Country VARCHAR(100), IN City VARCHAR(100), IN ContactTitle VARCHAR(100),
    IN ContactTel VARCHAR(100), IN ContactEmail VARCHAR(100), IN TermID VARCHAR(100),
    IN CreditLimit DECIMAL(18,4), IN Discount DECIMAL(18,4), IN Description VARCHAR(1000),
    IN Active TINYINT(1))
BEGIN
  INSERT INTO PROVIDER (
      Customer_ID, Customer_Type_ID, CustomerName, Customer_Group_ID, ContactName, CustomerAddress, Province,
      District, Tax, Tel, Fax, Mobile, Email, Website, BankAccount, BankName, Position, Employee_ID, Country,
      City, ContactTitle, ContactTel, ContactEmail, TermID, CreditLimit, Discount, Description, Active)
    VALUES (
      Customer_ID, Customer_Type_ID, CustomerName, Customer_Group_ID, ContactName, CustomerAddress, Province,
      District, Tax, Tel, Fax, Mobile, Email, Website, BankAccount, BankName, Position, Employee_ID, Country,
      City, ContactTitle, ContactTel, ContactEmail, TermID, CreditLimit, Discount, Description, Active);
END$$

-- SALE (Get takes the ID or the reference number; Update keeps CreatedBy, CreatedDate and Paid)
CREATE PROCEDURE SALE_Get(IN ID VARCHAR(100))
BEGIN
  SELECT S.* FROM SALE S WHERE S.ID = ID OR S.RefID = ID LIMIT 1;
END$$

CREATE PROCEDURE SALE_Insert(
    IN ID CHAR(36), IN RefID VARCHAR(100), IN RefDate DATETIME, IN RefOrgNo VARCHAR(100), IN RefType INT,
    IN RefStatus INT, IN PaymentMethod VARCHAR(100), IN IsBill TINYINT(1), IN Barcode VARCHAR(100),
    IN BranchID VARCHAR(100), IN PostedDate DATETIME, IN ContractID VARCHAR(100), IN InvoiceNo VARCHAR(100),
    IN CurrencyID VARCHAR(20), IN ExchangeRate DECIMAL(18,4), IN StockID VARCHAR(100),
    IN ShippingAddress VARCHAR(255), IN CustomerID VARCHAR(100), IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255), IN CustomerTax VARCHAR(100), IN ContactName VARCHAR(255),
    IN ContactTel VARCHAR(100), IN TermID VARCHAR(100), IN DueDate DATETIME, IN InvoiceDate DATETIME,
    IN PaymentDate DATETIME, IN DiscountRate DECIMAL(18,4), IN VatRate DECIMAL(18,4),
    IN IsDelivered TINYINT(1), IN IsPosted TINYINT(1), IN Paid TINYINT(1), IN Amount DECIMAL(18,4),
    IN Payment DECIMAL(18,4), IN Discount DECIMAL(18,4), IN VatAmount DECIMAL(18,4), IN Charge DECIMAL(18,4),
    IN Cost DECIMAL(18,4), IN OtherCharge DECIMAL(18,4), IN FAmount DECIMAL(18,4), IN FPayment DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4), IN FVatAmount DECIMAL(18,4), IN FCharge DECIMAL(18,4),
    IN FCost DECIMAL(18,4), IN FOtherCharge DECIMAL(18,4), IN SellerID VARCHAR(100),
    IN SellerName VARCHAR(255), IN DeliveryDate DATETIME, IN DeliveryAddress VARCHAR(255),
    IN TruckNumber VARCHAR(100), IN CarryingMeans VARCHAR(255), IN IsPublic TINYINT(1),
    IN CreatedBy VARCHAR(100), IN CreatedDate DATETIME, IN ModifiedBy VARCHAR(100), IN ModifiedDate DATETIME,
    IN OwnerID VARCHAR(100), IN Description VARCHAR(1000), IN Sorted BIGINT, IN Active TINYINT(1))
BEGIN
  INSERT INTO SALE (
      ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, IsBill, Barcode, BranchID, PostedDate,
      ContractID, InvoiceNo, CurrencyID, ExchangeRate, StockID, ShippingAddress, CustomerID, CustomerName,
      CustomerAddress, CustomerTax, ContactName, ContactTel, TermID, DueDate, InvoiceDate, PaymentDate,
      DiscountRate, VatRate, IsDelivered, IsPosted, Paid, Amount, Payment, Discount, VatAmount, Charge, Cost,
      OtherCharge, FAmount, FPayment, FDiscount, FVatAmount, FCharge, FCost, FOtherCharge, SellerID,
      SellerName, DeliveryDate, DeliveryAddress, TruckNumber, CarryingMeans, IsPublic, CreatedBy,
      CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active)
    VALUES (
      ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, IsBill, Barcode, BranchID, PostedDate,
      ContractID, InvoiceNo, CurrencyID, ExchangeRate, StockID, ShippingAddress, CustomerID, CustomerName,
      CustomerAddress, CustomerTax, ContactName, ContactTel, TermID, DueDate, InvoiceDate, PaymentDate,
      DiscountRate, VatRate, IsDelivered, IsPosted, Paid, Amount, Payment, Discount, VatAmount, Charge, Cost,
      OtherCharge, FAmount, FPayment, FDiscount, FVatAmount, FCharge, FCost, FOtherCharge, SellerID,
      SellerName, DeliveryDate, DeliveryAddress, TruckNumber, CarryingMeans, IsPublic, CreatedBy,
      CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active);
END$$

CREATE PROCEDURE SALE_Update(
    IN ID CHAR(36), IN RefID VARCHAR(100), IN RefDate DATETIME, IN RefOrgNo VARCHAR(100), IN RefType INT,
    IN RefStatus INT, IN PaymentMethod VARCHAR(100), IN IsBill TINYINT(1), IN Barcode VARCHAR(100),
    IN BranchID VARCHAR(100), IN PostedDate DATETIME, IN ContractID VARCHAR(100), IN InvoiceNo VARCHAR(100),
    IN CurrencyID VARCHAR(20), IN ExchangeRate DECIMAL(18,4), IN StockID VARCHAR(100),
    IN ShippingAddress VARCHAR(255), IN CustomerID VARCHAR(100), IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255), IN CustomerTax VARCHAR(100), IN ContactName VARCHAR(255),
    IN ContactTel VARCHAR(100), IN TermID VARCHAR(100), IN DueDate DATETIME, IN InvoiceDate DATETIME,
    IN PaymentDate DATETIME, IN DiscountRate DECIMAL(18,4), IN VatRate DECIMAL(18,4),
    IN IsDelivered TINYINT(1), IN IsPosted TINYINT(1), IN Paid TINYINT(1), IN Amount DECIMAL(18,4),
    IN Payment DECIMAL(18,4), IN Discount DECIMAL(18,4), IN VatAmount DECIMAL(18,4), IN Charge DECIMAL(18,4),
    IN Cost DECIMAL(18,4), IN OtherCharge DECIMAL(18,4), IN FAmount DECIMAL(18,4), IN FPayment DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4), IN FVatAmount DECIMAL(18,4), IN FCharge DECIMAL(18,4),
    IN FCost DECIMAL(18,4), IN FOtherCharge DECIMAL(18,4), IN SellerID VARCHAR(100),
    IN SellerName VARCHAR(255), IN DeliveryDate DATETIME, IN DeliveryAddress VARCHAR(255),
    IN TruckNumber VARCHAR(100), IN CarryingMeans VARCHAR(255), IN IsPublic TINYINT(1),
    IN CreatedBy VARCHAR(100), IN CreatedDate DATETIME, IN ModifiedBy VARCHAR(100), IN ModifiedDate DATETIME,
    IN OwnerID VARCHAR(100), IN Description VARCHAR(1000), IN Sorted BIGINT, IN Active TINYINT(1))
BEGIN
  UPDATE SALE S SET
      S.RefID = RefID, S.RefDate = RefDate, S.RefOrgNo = RefOrgNo, S.RefType = RefType,
      S.RefStatus = RefStatus, S.PaymentMethod = PaymentMethod, S.IsBill = IsBill, S.Barcode = Barcode,
      S.BranchID = BranchID, S.PostedDate = PostedDate, S.ContractID = ContractID, S.InvoiceNo = InvoiceNo,
      S.CurrencyID = CurrencyID, S.ExchangeRate = ExchangeRate, S.StockID = StockID,
      S.ShippingAddress = ShippingAddress, S.CustomerID = CustomerID, S.CustomerName = CustomerName,
      S.CustomerAddress = CustomerAddress, S.CustomerTax = CustomerTax, S.ContactName = ContactName,
      S.ContactTel = ContactTel, S.TermID = TermID, S.DueDate = DueDate, S.InvoiceDate = InvoiceDate,
      S.PaymentDate = PaymentDate, S.DiscountRate = DiscountRate, S.VatRate = VatRate,
      S.IsDelivered = IsDelivered, S.IsPosted = IsPosted, S.Amount = Amount, S.Payment = Payment,
      S.Discount = Discount, S.VatAmount = VatAmount, S.Charge = Charge, S.Cost = Cost,
      S.OtherCharge = OtherCharge, S.FAmount = FAmount, S.FPayment = FPayment, S.FDiscount = FDiscount,
      S.FVatAmount = FVatAmount, S.FCharge = FCharge, S.FCost = FCost, S.FOtherCharge = FOtherCharge,
      S.SellerID = SellerID, S.SellerName = SellerName, S.DeliveryDate = DeliveryDate,
      S.DeliveryAddress = DeliveryAddress, S.TruckNumber = TruckNumber, S.CarryingMeans = CarryingMeans,
      S.IsPublic = IsPublic, S.ModifiedBy = ModifiedBy, S.ModifiedDate = ModifiedDate, S.OwnerID = OwnerID,
      S.Description = Description, S.Sorted = Sorted, S.Active = Active
    WHERE S.ID = ID;
END$$

CREATE PROCEDURE SALE_DETAIL_Insert(
    IN ID CHAR(36), IN SaleID CHAR(36), IN StockID VARCHAR(100), IN RefType INT, IN Product_ID VARCHAR(100),
    IN ItemID VARCHAR(100), IN Product_Name VARCHAR(255), IN UnitConvert DECIMAL(18,4),
    IN Thung DECIMAL(18,4), IN Met DECIMAL(18,4), IN Vien DECIMAL(18,4), IN Vat INT,
    IN VatAmount DECIMAL(18,4), IN Quantity DECIMAL(18,4), IN QuantityConvert DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4), IN UnitPrice DECIMAL(18,4), IN Amount DECIMAL(18,4),
    IN RemainQuantity DECIMAL(18,4), IN DiscountRate DECIMAL(18,4), IN Discount DECIMAL(18,4),
    IN Charge DECIMAL(18,4), IN FUnitPrice DECIMAL(18,4), IN FAmount DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4), IN FCharge DECIMAL(18,4), IN ExpiryDate DATETIME, IN Cost DECIMAL(18,4),
    IN CostAmount DECIMAL(18,4), IN FCost DECIMAL(18,4), IN Unit VARCHAR(100), IN Unit_Name VARCHAR(255),
    IN Batch VARCHAR(100), IN SerialNo VARCHAR(100), IN Description VARCHAR(1000),
    IN ContractID VARCHAR(100), IN AgreementID VARCHAR(100), IN StoreID BIGINT, IN Sorted BIGINT,
    IN CustomerName VARCHAR(255), IN Active TINYINT(1))
BEGIN
  INSERT INTO SALE_DETAIL (
      ID, SaleID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
      VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
      Discount, Charge, FUnitPrice, FAmount, FDiscount, FCharge, ExpiryDate, Cost, CostAmount, FCost, Unit,
      Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, CustomerName, Active)
    VALUES (
      ID, SaleID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
      VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
      Discount, Charge, FUnitPrice, FAmount, FDiscount, FCharge, ExpiryDate, Cost, CostAmount, FCost, Unit,
      Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, CustomerName, Active);
END$$

CREATE PROCEDURE SALE_DETAIL_Update(
    IN ID CHAR(36), IN SaleID CHAR(36), IN StockID VARCHAR(100), IN RefType INT, IN Product_ID VARCHAR(100),
    IN ItemID VARCHAR(100), IN Product_Name VARCHAR(255), IN UnitConvert DECIMAL(18,4),
    IN Thung DECIMAL(18,4), IN Met DECIMAL(18,4), IN Vien DECIMAL(18,4), IN Vat INT,
    IN VatAmount DECIMAL(18,4), IN Quantity DECIMAL(18,4), IN QuantityConvert DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4), IN UnitPrice DECIMAL(18,4), IN Amount DECIMAL(18,4),
    IN RemainQuantity DECIMAL(18,4), IN DiscountRate DECIMAL(18,4), IN Discount DECIMAL(18,4),
    IN Charge DECIMAL(18,4), IN FUnitPrice DECIMAL(18,4), IN FAmount DECIMAL(18,4),
    IN FDiscount DECIMAL(18,4), IN FCharge DECIMAL(18,4), IN ExpiryDate DATETIME, IN Cost DECIMAL(18,4),
    IN CostAmount DECIMAL(18,4), IN FCost DECIMAL(18,4), IN Unit VARCHAR(100), IN Unit_Name VARCHAR(255),
    IN Batch VARCHAR(100), IN SerialNo VARCHAR(100), IN Description VARCHAR(1000),
    IN ContractID VARCHAR(100), IN AgreementID VARCHAR(100), IN StoreID BIGINT, IN Sorted BIGINT,
    IN CustomerName VARCHAR(255), IN Active TINYINT(1))
BEGIN
  UPDATE SALE_DETAIL D SET
      D.SaleID = SaleID, D.StockID = StockID, D.RefType = RefType, D.Product_ID = Product_ID,
      D.ItemID = ItemID, D.Product_Name = Product_Name, D.UnitConvert = UnitConvert, D.Thung = Thung,
      D.Met = Met, D.Vien = Vien, D.Vat = Vat, D.VatAmount = VatAmount, D.Quantity = Quantity,
      D.QuantityConvert = QuantityConvert, D.ReQuantity = ReQuantity, D.UnitPrice = UnitPrice,
      D.Amount = Amount, D.RemainQuantity = RemainQuantity, D.DiscountRate = DiscountRate,
      D.Discount = Discount, D.Charge = Charge, D.FUnitPrice = FUnitPrice, D.FAmount = FAmount,
      D.FDiscount = FDiscount, D.FCharge = FCharge, D.ExpiryDate = ExpiryDate, D.Cost = Cost,
      D.CostAmount = CostAmount, D.FCost = FCost, D.Unit = Unit, D.Unit_Name = Unit_Name, D.Batch = Batch,
      D.SerialNo = SerialNo, D.Description = Description, D.ContractID = ContractID,
      D.AgreementID = AgreementID, D.StoreID = StoreID, D.Sorted = Sorted, D.CustomerName = CustomerName,
      D.Active = Active
    WHERE D.ID = ID;
END$$

CREATE PROCEDURE SALE_DETAIL_Delete(IN ID CHAR(36))
BEGIN
  DELETE D FROM SALE_DETAIL D WHERE D.ID = ID;
END$$

-- PURCHASE (as SALE)
CREATE PROCEDURE PURCHASE_Get(IN ID VARCHAR(100))
BEGIN
  SELECT P.* FROM PURCHASE P WHERE P.ID = ID OR P.RefID = ID LIMIT 1;
END$$

CREATE PROCEDURE PURCHASE_Insert(
    IN ID CHAR(36), IN RefID VARCHAR(100), IN RefDate DATETIME, IN RefOrgNo VARCHAR(100), IN RefType INT,
    IN RefStatus INT, IN PaymentMethod VARCHAR(100), IN IsBill TINYINT(1), IN Barcode VARCHAR(100),
    IN BranchID VARCHAR(100), IN PostedDate DATETIME, IN ContractID VARCHAR(100), IN InvoiceNo VARCHAR(100),
    IN CurrencyID VARCHAR(20), IN ExchangeRate DECIMAL(18,4), IN StockID VARCHAR(100),
    IN ShippingAddress VARCHAR(255), IN CustomerID VARCHAR(100), IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255), IN CustomerTax VARCHAR(100), IN ContactName VARCHAR(255),
    IN ContactTel VARCHAR(100), IN TermID VARCHAR(100), IN DueDate DATETIME, IN InvoiceDate DATETIME,
    IN PaymentDate DATETIME, IN DiscountRate DECIMAL(18,4), IN VatRate DECIMAL(18,4),
    IN IsDelivered TINYINT(1), IN IsPosted TINYINT(1), IN Paid TINYINT(1), IN Returned TINYINT(1),
    IN Amount DECIMAL(18,4), IN Payment DECIMAL(18,4), IN Discount DECIMAL(18,4), IN VatAmount DECIMAL(18,4),
    IN Charge DECIMAL(18,4), IN Cost DECIMAL(18,4), IN OtherCharge DECIMAL(18,4), IN FAmount DECIMAL(18,4),
    IN FPayment DECIMAL(18,4), IN FDiscount DECIMAL(18,4), IN FVatAmount DECIMAL(18,4),
    IN FCharge DECIMAL(18,4), IN FCost DECIMAL(18,4), IN FOtherCharge DECIMAL(18,4),
    IN EmployeeID VARCHAR(100), IN EmployeeName VARCHAR(255), IN DeliveryDate DATETIME,
    IN DeliveryAddress VARCHAR(255), IN TruckNumber VARCHAR(100), IN CarryingMeans VARCHAR(255),
    IN IsPublic TINYINT(1), IN CreatedBy VARCHAR(100), IN CreatedDate DATETIME, IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME, IN OwnerID VARCHAR(100), IN Description VARCHAR(1000), IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  INSERT INTO PURCHASE (
      ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, IsBill, Barcode, BranchID, PostedDate,
      ContractID, InvoiceNo, CurrencyID, ExchangeRate, StockID, ShippingAddress, CustomerID, CustomerName,
      CustomerAddress, CustomerTax, ContactName, ContactTel, TermID, DueDate, InvoiceDate, PaymentDate,
      DiscountRate, VatRate, IsDelivered, IsPosted, Paid, Returned, Amount, Payment, Discount, VatAmount,
      Charge, Cost, OtherCharge, FAmount, FPayment, FDiscount, FVatAmount, FCharge, FCost, FOtherCharge,
      EmployeeID, EmployeeName, DeliveryDate, DeliveryAddress, TruckNumber, CarryingMeans, IsPublic,
      CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active)
    VALUES (
      ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, IsBill, Barcode, BranchID, PostedDate,
      ContractID, InvoiceNo, CurrencyID, ExchangeRate, StockID, ShippingAddress, CustomerID, CustomerName,
      CustomerAddress, CustomerTax, ContactName, ContactTel, TermID, DueDate, InvoiceDate, PaymentDate,
      DiscountRate, VatRate, IsDelivered, IsPosted, Paid, Returned, Amount, Payment, Discount, VatAmount,
      Charge, Cost, OtherCharge, FAmount, FPayment, FDiscount, FVatAmount, FCharge, FCost, FOtherCharge,
      EmployeeID, EmployeeName, DeliveryDate, DeliveryAddress, TruckNumber, CarryingMeans, IsPublic,
      CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active);
END$$

CREATE PROCEDURE PURCHASE_Update(
    IN ID CHAR(36), IN RefID VARCHAR(100), IN RefDate DATETIME, IN RefOrgNo VARCHAR(100), IN RefType INT,
    IN RefStatus INT, IN PaymentMethod VARCHAR(100), IN IsBill TINYINT(1), IN Barcode VARCHAR(100),
    IN BranchID VARCHAR(100), IN PostedDate DATETIME, IN ContractID VARCHAR(100), IN InvoiceNo VARCHAR(100),
    IN CurrencyID VARCHAR(20), IN ExchangeRate DECIMAL(18,4), IN StockID VARCHAR(100),
    IN ShippingAddress VARCHAR(255), IN CustomerID VARCHAR(100), IN CustomerName VARCHAR(255),
    IN CustomerAddress VARCHAR(255), IN CustomerTax VARCHAR(100), IN ContactName VARCHAR(255),
    IN ContactTel VARCHAR(100), IN TermID VARCHAR(100), IN DueDate DATETIME, IN InvoiceDate DATETIME,
    IN PaymentDate DATETIME, IN DiscountRate DECIMAL(18,4), IN VatRate DECIMAL(18,4),
    IN IsDelivered TINYINT(1), IN IsPosted TINYINT(1), IN Paid TINYINT(1), IN Returned TINYINT(1),
    IN Amount DECIMAL(18,4), IN Payment DECIMAL(18,4), IN Discount DECIMAL(18,4), IN VatAmount DECIMAL(18,4),
    IN Charge DECIMAL(18,4), IN Cost DECIMAL(18,4), IN OtherCharge DECIMAL(18,4), IN FAmount DECIMAL(18,4),
    IN FPayment DECIMAL(18,4), IN FDiscount DECIMAL(18,4), IN FVatAmount DECIMAL(18,4),
    IN FCharge DECIMAL(18,4), IN FCost DECIMAL(18,4), IN FOtherCharge DECIMAL(18,4),
    IN EmployeeID VARCHAR(100), IN EmployeeName VARCHAR(255), IN DeliveryDate DATETIME,
    IN DeliveryAddress VARCHAR(255), IN TruckNumber VARCHAR(100), IN CarryingMeans VARCHAR(255),
    IN IsPublic TINYINT(1), IN CreatedBy VARCHAR(100), IN CreatedDate DATETIME, IN ModifiedBy VARCHAR(100),
    IN ModifiedDate DATETIME, IN OwnerID VARCHAR(100), IN Description VARCHAR(1000), IN Sorted BIGINT,
    IN Active TINYINT(1))
BEGIN
  UPDATE PURCHASE P SET
      P.RefID = RefID, P.RefDate = RefDate, P.RefOrgNo = RefOrgNo, P.RefType = RefType,
      P.RefStatus = RefStatus, P.PaymentMethod = PaymentMethod, P.IsBill = IsBill, P.Barcode = Barcode,
      P.BranchID = BranchID, P.PostedDate = PostedDate, P.ContractID = ContractID, P.InvoiceNo = InvoiceNo,
      P.CurrencyID = CurrencyID, P.ExchangeRate = ExchangeRate, P.StockID = StockID,
      P.ShippingAddress = ShippingAddress, P.CustomerID = CustomerID, P.CustomerName = CustomerName,
      P.CustomerAddress = CustomerAddress, P.CustomerTax = CustomerTax, P.ContactName = ContactName,
      P.ContactTel = ContactTel, P.TermID = TermID, P.DueDate = DueDate, P.InvoiceDate = InvoiceDate,
      P.PaymentDate = PaymentDate, P.DiscountRate = DiscountRate, P.VatRate = VatRate,
      P.IsDelivered = IsDelivered, P.IsPosted = IsPosted, P.Returned = Returned, P.Amount = Amount,
      P.Payment = Payment, P.Discount = Discount, P.VatAmount = VatAmount, P.Charge = Charge, P.Cost = Cost,
      P.OtherCharge = OtherCharge, P.FAmount = FAmount, P.FPayment = FPayment, P.FDiscount = FDiscount,
      P.FVatAmount = FVatAmount, P.FCharge = FCharge, P.FCost = FCost, P.FOtherCharge = FOtherCharge,
      P.EmployeeID = EmployeeID, P.EmployeeName = EmployeeName, P.DeliveryDate = DeliveryDate,
      P.DeliveryAddress = DeliveryAddress, P.TruckNumber = TruckNumber, P.CarryingMeans = CarryingMeans,
      P.IsPublic = IsPublic, P.ModifiedBy = ModifiedBy, P.ModifiedDate = ModifiedDate, P.OwnerID = OwnerID,
      P.Description = Description, P.Sorted = Sorted, P.Active = Active
    WHERE P.ID = ID;
END$$

CREATE PROCEDURE PURCHASE_DETAIL_Insert(
    IN ID CHAR(36), IN PurchaseID CHAR(36), IN StockID VARCHAR(100), IN RefType INT,
    IN Product_ID VARCHAR(100), IN ItemID VARCHAR(100), IN Product_Name VARCHAR(255),
    IN UnitConvert DECIMAL(18,4), IN Thung DECIMAL(18,4), IN Met DECIMAL(18,4), IN Vien DECIMAL(18,4),
    IN Vat INT, IN VatAmount DECIMAL(18,4), IN Quantity DECIMAL(18,4), IN QuantityConvert DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4), IN UnitPrice DECIMAL(18,4), IN Amount DECIMAL(18,4),
    IN RemainQuantity DECIMAL(18,4), IN DiscountRate DECIMAL(18,4), IN Discount DECIMAL(18,4),
    IN Charge DECIMAL(18,4), IN FUnitPrice DECIMAL(18,4), IN FAmount DECIMAL(18,4),
    IN OrderQuantity DECIMAL(18,4), IN ExpiryDate DATETIME, IN Cost DECIMAL(18,4),
    IN CostAmount DECIMAL(18,4), IN FCost DECIMAL(18,4), IN Unit VARCHAR(100), IN Unit_Name VARCHAR(255),
    IN Batch VARCHAR(100), IN SerialNo VARCHAR(100), IN Description VARCHAR(1000),
    IN ContractID VARCHAR(100), IN AgreementID VARCHAR(100), IN StoreID BIGINT, IN Sorted BIGINT,
    IN ProviderName VARCHAR(255), IN Active TINYINT(1))
BEGIN
  INSERT INTO PURCHASE_DETAIL (
      ID, PurchaseID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
      VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
      Discount, Charge, FUnitPrice, FAmount, OrderQuantity, ExpiryDate, Cost, CostAmount, FCost, Unit,
      Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, ProviderName, Active)
    VALUES (
      ID, PurchaseID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
      VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
      Discount, Charge, FUnitPrice, FAmount, OrderQuantity, ExpiryDate, Cost, CostAmount, FCost, Unit,
      Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, ProviderName, Active);
END$$

CREATE PROCEDURE PURCHASE_DETAIL_Update(
    IN ID CHAR(36), IN PurchaseID CHAR(36), IN StockID VARCHAR(100), IN RefType INT,
    IN Product_ID VARCHAR(100), IN ItemID VARCHAR(100), IN Product_Name VARCHAR(255),
    IN UnitConvert DECIMAL(18,4), IN Thung DECIMAL(18,4), IN Met DECIMAL(18,4), IN Vien DECIMAL(18,4),
    IN Vat INT, IN VatAmount DECIMAL(18,4), IN Quantity DECIMAL(18,4), IN QuantityConvert DECIMAL(18,4),
    IN ReQuantity DECIMAL(18,4), IN UnitPrice DECIMAL(18,4), IN Amount DECIMAL(18,4),
    IN RemainQuantity DECIMAL(18,4), IN DiscountRate DECIMAL(18,4), IN Discount DECIMAL(18,4),
    IN Charge DECIMAL(18,4), IN FUnitPrice DECIMAL(18,4), IN FAmount DECIMAL(18,4),
    IN OrderQuantity DECIMAL(18,4), IN ExpiryDate DATETIME, IN Cost DECIMAL(18,4),
    IN CostAmount DECIMAL(18,4), IN FCost DECIMAL(18,4), IN Unit VARCHAR(100), IN Unit_Name VARCHAR(255),
    IN Batch VARCHAR(100), IN SerialNo VARCHAR(100), IN Description VARCHAR(1000),
    IN ContractID VARCHAR(100), IN AgreementID VARCHAR(100), IN StoreID BIGINT, IN Sorted BIGINT,
    IN ProviderName VARCHAR(255), IN Active TINYINT(1))
BEGIN
  UPDATE PURCHASE_DETAIL D SET
      D.PurchaseID = PurchaseID, D.StockID = StockID, D.RefType = RefType, D.Product_ID = Product_ID,
      D.ItemID = ItemID, D.Product_Name = Product_Name, D.UnitConvert = UnitConvert, D.Thung = Thung,
      D.Met = Met, D.Vien = Vien, D.Vat = Vat, D.VatAmount = VatAmount, D.Quantity = Quantity,
      D.QuantityConvert = QuantityConvert, D.ReQuantity = ReQuantity, D.UnitPrice = UnitPrice,
      D.Amount = Amount, D.RemainQuantity = RemainQuantity, D.DiscountRate = DiscountRate,
      D.Discount = Discount, D.Charge = Charge, D.FUnitPrice = FUnitPrice, D.FAmount = FAmount,
      D.OrderQuantity = OrderQuantity, D.ExpiryDate = ExpiryDate, D.Cost = Cost, D.CostAmount = CostAmount,
      D.FCost = FCost, D.Unit = Unit, D.Unit_Name = Unit_Name, D.Batch = Batch, D.SerialNo = SerialNo,
      D.Description = Description, D.ContractID = ContractID, D.AgreementID = AgreementID,
      D.StoreID = StoreID, D.Sorted = Sorted, D.ProviderName = ProviderName, D.Active = Active
    WHERE D.ID = ID;
END$$

CREATE PROCEDURE PURCHASE_DETAIL_Delete(IN ID CHAR(36))
BEGIN
  DELETE D FROM PURCHASE_DETAIL D WHERE D.ID = ID;
END$$

-- CUSTOMER_RECEIPT and its lines
CREATE PROCEDURE sp_CUSTOMER_RECEIPT_Insert(
    IN ID CHAR(36), IN RefID VARCHAR(100), IN RefDate DATETIME, IN RefOrgNo VARCHAR(100), IN RefType INT,
    IN RefStatus INT, IN PaymentMethod VARCHAR(100), IN Barcode VARCHAR(100), IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4), IN BranchID VARCHAR(100), IN ContractID VARCHAR(100),
    IN CustomerID VARCHAR(100), IN CustomerName VARCHAR(255), IN CustomerAddress VARCHAR(255),
    IN CustomerTax VARCHAR(100), IN ContactName VARCHAR(255), IN Amount DECIMAL(18,4),
    IN FAmount DECIMAL(18,4), IN Discount DECIMAL(18,4), IN FDiscount DECIMAL(18,4),
    IN Reconciled TINYINT(1), IN IsPublic TINYINT(1), IN CreatedBy VARCHAR(100), IN CreatedDate DATETIME,
    IN ModifiedBy VARCHAR(100), IN ModifiedDate DATETIME, IN OwnerID VARCHAR(100),
    IN Description VARCHAR(1000), IN Sorted BIGINT, IN Active TINYINT(1))
BEGIN
  INSERT INTO CUSTOMER_RECEIPT (
      ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate,
      BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount,
      FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate,
      OwnerID, Description, Sorted, Active)
    VALUES (
      ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate,
      BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount,
      FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate,
      OwnerID, Description, Sorted, Active);
END$$

CREATE PROCEDURE sp_CUSTOMER_RECEIPT_Delete(IN ID VARCHAR(100), IN RefOrgNo VARCHAR(100))
BEGIN
  -- the receipt and its lines; an empty RefOrgNo deletes by ID alone
  DELETE D FROM CUSTOMER_RECEIPT_DETAIL D JOIN CUSTOMER_RECEIPT R ON R.ID = D.ReceiptID
    WHERE R.ID = ID AND (IFNULL(RefOrgNo, '') = '' OR R.RefOrgNo = RefOrgNo);
  DELETE R FROM CUSTOMER_RECEIPT R
    WHERE R.ID = ID AND (IFNULL(RefOrgNo, '') = '' OR R.RefOrgNo = RefOrgNo);
END$$

CREATE PROCEDURE CUSTOMER_RECEIPT_DETAIL_Insert(
    IN ID CHAR(36), IN DebtID CHAR(36), IN ReceiptID CHAR(36), IN SaleID CHAR(36), IN CurrencyID VARCHAR(20),
    IN ExchangeRate DECIMAL(18,4), IN RefType INT, IN Amount DECIMAL(18,4), IN Balance DECIMAL(18,4),
    IN Payment DECIMAL(18,4), IN FAmount DECIMAL(18,4), IN FBalance DECIMAL(18,4), IN FPayment DECIMAL(18,4),
    IN Discount DECIMAL(18,4), IN FDiscount DECIMAL(18,4), IN CustomerName VARCHAR(255), IN Sorted BIGINT)
BEGIN
  INSERT INTO CUSTOMER_RECEIPT_DETAIL (
      ID, DebtID, ReceiptID, SaleID, CurrencyID, ExchangeRate, RefType, Amount, Balance, Payment, FAmount,
      FBalance, FPayment, Discount, FDiscount, CustomerName, Sorted)
    VALUES (
      ID, DebtID, ReceiptID, SaleID, CurrencyID, ExchangeRate, RefType, Amount, Balance, Payment, FAmount,
      FBalance, FPayment, Discount, FDiscount, CustomerName, Sorted);
END$$

CREATE PROCEDURE CUSTOMER_RECEIPT_DETAIL_UpdateSaleTable(IN RefID VARCHAR(100))
BEGIN
  -- the sale RefID is paid once its own payment and the receipt lines against it (by SaleID, or by
  -- the receipt's RefOrgNo) cover its amount; no such sale (an imported debt) changes nothing
  UPDATE SALE S SET S.Paid = (IFNULL(S.Payment, 0) + IFNULL((SELECT SUM(D.Payment) FROM CUSTOMER_RECEIPT_DETAIL D
      JOIN CUSTOMER_RECEIPT R ON R.ID = D.ReceiptID WHERE D.SaleID = S.ID OR R.RefOrgNo = S.RefID), 0)) >= IFNULL(S.Amount, 0)
    WHERE S.RefID = RefID;
END$$

-- REPORT
CREATE PROCEDURE REPORT_Get(IN ID VARCHAR(100), IN Language VARCHAR(20))
BEGIN
  SELECT R.Title FROM REPORT R WHERE R.ID = ID AND R.Language = Language;
END$$

-- TRANS_REF
CREATE PROCEDURE TRANS_REF_Exist(IN RefID VARCHAR(100))
BEGIN
  SELECT T.RefID FROM TRANS_REF T WHERE T.RefID = RefID LIMIT 1;
END$$

-- PAYMENT.DEBT.GetDebit: what the customer owes. Sales less what was paid with them, plus the
-- imported debts (PM_DEBT; RefType 1 rows are imported receipts, xfmImportPaymentdebt) and opening
-- debts (CUSTOMER_DEBT), less every receipt (CUSTOMER_RECEIPT).
CREATE PROCEDURE PM_DEBT_GetDebit(IN CustomerID VARCHAR(100))
BEGIN
  SELECT IFNULL((SELECT SUM(IFNULL(S.Amount, 0) - IFNULL(S.Payment, 0)) FROM SALE S WHERE S.CustomerID = CustomerID), 0)
       + IFNULL((SELECT SUM(CASE WHEN P.RefType = 1 THEN -IFNULL(P.Balance, 0) ELSE IFNULL(P.Balance, 0) END)
                   FROM PM_DEBT P WHERE P.CustomerID = CustomerID), 0)
       + IFNULL((SELECT SUM(IFNULL(C.Balance, 0)) FROM CUSTOMER_DEBT C WHERE C.CustomerID = CustomerID), 0)
       - IFNULL((SELECT SUM(IFNULL(R.Amount, 0)) FROM CUSTOMER_RECEIPT R WHERE R.CustomerID = CustomerID), 0) AS Debit;
END$$

-- PAYMENT.DEBT.GetCrebit: what is owed to the provider. Purchases less what was paid with them, plus
-- opening balances (PROVIDER_DEBT), less every payment (PROVIDER_PAYMENT).
CREATE PROCEDURE PM_DEBT_GetCrebit(IN ProviderID VARCHAR(100))
BEGIN
  SELECT IFNULL((SELECT SUM(IFNULL(P.Amount, 0) - IFNULL(P.Payment, 0)) FROM PURCHASE P WHERE P.CustomerID = ProviderID), 0)
       + IFNULL((SELECT SUM(IFNULL(D.Balance, 0)) FROM PROVIDER_DEBT D WHERE D.CustomerID = ProviderID), 0)
       - IFNULL((SELECT SUM(IFNULL(R.Amount, 0)) FROM PROVIDER_PAYMENT R WHERE R.CustomerID = ProviderID), 0) AS Crebit;
END$$

DELIMITER ;
-- Services (QuadeVex.MyRule, SYS_LOG, SYS_OPTION, SYS_INFO; Perfect.Net.Info.MyInfo; tbCurrency) and the
-- lists that the Common.DS adapters read; then the seed rows a new user needs.
-- Loaded after the entity block (the last statement seeds its STOCK table).

DROP TABLE IF EXISTS SYS_RULE;
DROP TABLE IF EXISTS SYS_LOG;
DROP TABLE IF EXISTS SYS_OPTION;
DROP TABLE IF EXISTS SYS_INFO;
DROP TABLE IF EXISTS CURRENCY;
DROP TABLE IF EXISTS EMPLOYEE;
DROP TABLE IF EXISTS CASH_METHOD;
DROP TABLE IF EXISTS CASH_TERM;
DROP TABLE IF EXISTS UNIT;

-- QuadeVex.MyRule: the rights of an account, one row per right key; RightKey '*' is every right
CREATE TABLE SYS_RULE (
  Account VARCHAR(100) NOT NULL,
  RightKey VARCHAR(255) NOT NULL,
  IsAdd TINYINT(1) NOT NULL DEFAULT 0,
  IsEdit TINYINT(1) NOT NULL DEFAULT 0,
  IsDelete TINYINT(1) NOT NULL DEFAULT 0,
  IsPrint TINYINT(1) NOT NULL DEFAULT 0,
  IsAccess TINYINT(1) NOT NULL DEFAULT 0,
  IsExport TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (Account, RightKey)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.SYS_LOG.Insert(form, action[, refNo])
CREATE TABLE SYS_LOG (
  ID CHAR(36) NOT NULL,
  LogDate DATETIME,
  Account VARCHAR(100),
  FormName VARCHAR(255),
  ActionName VARCHAR(255),
  RefNo VARCHAR(100),
  PRIMARY KEY (ID),
  KEY IX_SYS_LOG_LogDate (LogDate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- QuadeVex.SYS_OPTION: one row
CREATE TABLE SYS_OPTION (
  ID INT NOT NULL,
  Language VARCHAR(20),
  Currency VARCHAR(20),
  Batch TINYINT(1),
  Negative TINYINT(1),
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Perfect.Net.Info.MyInfo: the company printed on the reports (QuadeVex.SYS_INFO.Count counts its rows)
CREATE TABLE SYS_INFO (
  ID INT NOT NULL,
  Company VARCHAR(255),
  Address VARCHAR(500),
  Tel VARCHAR(100),
  Fax VARCHAR(100),
  Logo MEDIUMBLOB,
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Perfect.Sale.Invoice.INVOICE.Business.tbCurrency, Perfect.Data.Extra.ERP.ExchangeRate
CREATE TABLE CURRENCY (
  CurrencyID VARCHAR(20) NOT NULL,
  CurrencyName VARCHAR(100),
  Exchange DECIMAL(18,4),
  PRIMARY KEY (CurrencyID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Common.DS.dsEmployee
CREATE TABLE EMPLOYEE (
  Employee_ID VARCHAR(100) NOT NULL,
  EmployeeName VARCHAR(255),
  PRIMARY KEY (Employee_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Common.DS.dsCashMethod: how a voucher is paid
CREATE TABLE CASH_METHOD (
  Cash_Method_ID VARCHAR(100) NOT NULL,
  Cash_Method_Name VARCHAR(255),
  Sorted INT,
  PRIMARY KEY (Cash_Method_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Common.DS.dsCashTerm: when a voucher is paid
CREATE TABLE CASH_TERM (
  Cash_Term_ID VARCHAR(100) NOT NULL,
  Cash_Term_Name VARCHAR(255),
  Sorted INT,
  PRIMARY KEY (Cash_Term_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Common.DS.dsUnit: the units a product or line is counted in (PRODUCT.Unit, PRODUCT_UNIT.Unit hold Unit_ID)
CREATE TABLE UNIT (
  Unit_ID VARCHAR(100) NOT NULL,
  Unit_Name VARCHAR(255),
  Sorted INT,
  PRIMARY KEY (Unit_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Seed rows: the admin account with all rights, the options, one company, currencies, cash methods and terms,
-- units, one stock
INSERT INTO SYS_RULE (Account, RightKey, IsAdd, IsEdit, IsDelete, IsPrint, IsAccess, IsExport) VALUES ('admin', '*', 1, 1, 1, 1, 1, 1);
INSERT INTO SYS_OPTION (ID, Language, Currency, Batch, Negative) VALUES (1, 'EN', 'VND', 0, 0);
INSERT INTO SYS_INFO (ID, Company, Address, Tel, Fax, Logo) VALUES (1, 'My company', 'Company address', '000 000 0000', '', NULL);
INSERT INTO CURRENCY (CurrencyID, CurrencyName, Exchange) VALUES
  ('VND', 'Việt Nam đồng', 1),
  ('USD', 'US dollar', 25000);
INSERT INTO CASH_METHOD (Cash_Method_ID, Cash_Method_Name, Sorted) VALUES
  ('TM', 'Tiền mặt', 1),
  ('CK', 'Chuyển khoản', 2);
INSERT INTO CASH_TERM (Cash_Term_ID, Cash_Term_Name, Sorted) VALUES
  ('NGAY', 'Thanh toán ngay', 1),
  ('30N', 'Thanh toán trong 30 ngày', 2);
INSERT INTO UNIT (Unit_ID, Unit_Name, Sorted) VALUES
  ('CAI', 'Cái', 1),
  ('VIEN', 'Viên', 2),
  ('HOP', 'Hộp', 3),
  ('THUNG', 'Thùng', 4),
  ('M', 'Mét', 5);
INSERT INTO STOCK (Stock_ID, Stock_Name, Active) VALUES ('KHO', 'Kho chính', 1);

-- Step 5: receipts and customer debt (REICEIPT: XfmReiceipt, XucReiceipt, XucList, XfmPhieuThu, XucDebtofCustomer;
-- DEBT.CUSTOMER: xucDebtDetails, xucDebtSummaryDetail, xucDebtTime, xucSummary, rptSummary), and the sale amount
-- by day list the receipt window hosts.

DROP VIEW IF EXISTS CUSTOMER_DEBT_LINE;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_LINE_Get;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_LINE_List;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_Time;
DROP PROCEDURE IF EXISTS CUSTOMER_DEBT_Summary;
DROP PROCEDURE IF EXISTS CUSTOMER_RECEIPT_List;
DROP PROCEDURE IF EXISTS CUSTOMER_RECEIPT_Get;
DROP PROCEDURE IF EXISTS CUSTOMER_RECEIPT_DETAIL_List;
DROP PROCEDURE IF EXISTS SALE_SaleAmountByDay;

-- One line per debt a receipt pays: each sale (DebtID = SaleID = SALE.ID), each imported debt (PM_DEBT; an
-- imported receipt, RefType 1, is a line of minus its balance) and each opening debt (CUSTOMER_DEBT). Paid: what
-- was paid with it plus the receipt lines against it (CUSTOMER_RECEIPT_DETAIL.DebtID); Remaining = Amount - Paid.
-- A customer's lines add up to PM_DEBT_GetDebit (every receipt pays one line).
CREATE VIEW CUSTOMER_DEBT_LINE AS
  SELECT X.*, X.Amount - X.Paid AS Remaining FROM (
    SELECT S.ID AS DebtID, S.ID AS SaleID, S.CustomerID, S.RefID, S.RefDate, S.DueDate, IFNULL(S.InvoiceNo, '') AS InvoiceNo,
        IFNULL(S.Amount, 0) AS Amount, IFNULL(S.Discount, 0) AS Discount, IFNULL(S.Cost, 0) AS Cost,
        IFNULL(S.Payment, 0) + IFNULL((SELECT SUM(D.Payment) FROM CUSTOMER_RECEIPT_DETAIL D WHERE D.DebtID = S.ID), 0) AS Paid
      FROM SALE S
    UNION ALL
    SELECT P.ID, '00000000-0000-0000-0000-000000000000', P.CustomerID, P.RefID, P.RefDate, P.DueDate, '',
        IF(P.RefType = 1, -IFNULL(P.Balance, 0), IFNULL(P.Amount, 0)), 0, 0,
        IF(P.RefType = 1, 0, IFNULL(P.Amount, 0) - IFNULL(P.Balance, 0))
          + IFNULL((SELECT SUM(D.Payment) FROM CUSTOMER_RECEIPT_DETAIL D WHERE D.DebtID = P.ID), 0)
      FROM PM_DEBT P
    UNION ALL
    SELECT C.ID, '00000000-0000-0000-0000-000000000000', C.CustomerID, C.RefID, C.RefDate, C.DueDate, '',
        IFNULL(C.Amount, 0), IFNULL(C.Discount, 0), 0,
        IFNULL(C.Amount, 0) - IFNULL(C.Balance, 0)
          + IFNULL((SELECT SUM(D.Payment) FROM CUSTOMER_RECEIPT_DETAIL D WHERE D.DebtID = C.ID), 0)
      FROM CUSTOMER_DEBT C) X;

-- XfmPhieuThu needs an employee to save a receipt (its OwnerID).
INSERT IGNORE INTO EMPLOYEE (Employee_ID, EmployeeName) VALUES ('NV01', 'Thu ngân');

DELIMITER $$

-- XucReiceipt.SetData1: the debt line a receipt is for, with its customer
CREATE PROCEDURE CUSTOMER_DEBT_LINE_Get(IN DebtID VARCHAR(36))
BEGIN
  SELECT L.*, COALESCE(C.CustomerName, L.CustomerID) AS CustomerName, IFNULL(C.CustomerAddress, '') AS CustomerAddress
    FROM CUSTOMER_DEBT_LINE L LEFT JOIN CUSTOMER C ON C.Customer_ID = L.CustomerID
    WHERE L.DebtID = DebtID;
END$$

-- xucDebtDetails, XucReiceipt: the open lines of one customer ('' = every customer)
CREATE PROCEDURE CUSTOMER_DEBT_LINE_List(IN CustomerID VARCHAR(100))
BEGIN
  SELECT L.*, COALESCE(C.CustomerName, L.CustomerID) AS CustomerName
    FROM CUSTOMER_DEBT_LINE L LEFT JOIN CUSTOMER C ON C.Customer_ID = L.CustomerID
    WHERE L.Remaining > 0 AND (IFNULL(CustomerID, '') = '' OR L.CustomerID = CustomerID)
    ORDER BY CustomerName, L.RefDate, L.RefID;
END$$

-- xucDebtTime: the open lines with the days since they fell due (or were made) at AtDate
CREATE PROCEDURE CUSTOMER_DEBT_Time(IN AtDate DATETIME)
BEGIN
  SELECT L.DebtID, L.RefID, L.RefDate, L.DueDate, L.Remaining, COALESCE(C.CustomerName, L.CustomerID) AS CustomerName,
      DATEDIFF(AtDate, IFNULL(L.DueDate, L.RefDate)) AS Days
    FROM CUSTOMER_DEBT_LINE L LEFT JOIN CUSTOMER C ON C.Customer_ID = L.CustomerID
    WHERE L.Remaining > 0
    ORDER BY Days DESC, CustomerName;
END$$

-- xucSummary: per customer, the debt made and the receipts taken in the period, and the balance
CREATE PROCEDURE CUSTOMER_DEBT_Summary(IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT L.CustomerID, COALESCE(C.CustomerName, L.CustomerID) AS CustomerName,
      SUM(IF(L.RefDate >= DATE(FromDate) AND L.RefDate < DATE(ToDate) + INTERVAL 1 DAY AND L.Amount > 0, L.Amount, 0)) AS Increase,
      IFNULL((SELECT SUM(R.Amount) FROM CUSTOMER_RECEIPT R WHERE R.CustomerID = L.CustomerID
          AND R.RefDate >= DATE(FromDate) AND R.RefDate < DATE(ToDate) + INTERVAL 1 DAY), 0) AS Received,
      SUM(L.Remaining) AS Balance
    FROM CUSTOMER_DEBT_LINE L LEFT JOIN CUSTOMER C ON C.Customer_ID = L.CustomerID
    GROUP BY L.CustomerID, C.CustomerName
    HAVING Increase <> 0 OR Received <> 0 OR Balance <> 0
    ORDER BY CustomerName;
END$$

-- REICEIPT.XucList: the receipts of the period
CREATE PROCEDURE CUSTOMER_RECEIPT_List(IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT R.ID, R.RefID, R.RefDate, R.CustomerID, R.CustomerName, R.RefOrgNo, R.Amount, R.Description
    FROM CUSTOMER_RECEIPT R
    WHERE R.RefDate >= DATE(FromDate) AND R.RefDate < DATE(ToDate) + INTERVAL 1 DAY
    ORDER BY R.RefDate, R.RefID;
END$$

-- XucReiceipt.SetData: one receipt and its lines
CREATE PROCEDURE CUSTOMER_RECEIPT_Get(IN ID VARCHAR(36))
BEGIN
  SELECT R.* FROM CUSTOMER_RECEIPT R WHERE R.ID = ID;
END$$

CREATE PROCEDURE CUSTOMER_RECEIPT_DETAIL_List(IN ReceiptID VARCHAR(36))
BEGIN
  SELECT D.DebtID, L.RefID, L.RefDate, D.Amount, D.Amount - D.Balance AS Paid, D.Balance AS Remaining, D.Payment,
      COALESCE(C.CustomerName, L.CustomerID) AS CustomerName
    FROM CUSTOMER_RECEIPT_DETAIL D LEFT JOIN CUSTOMER_DEBT_LINE L ON L.DebtID = D.DebtID LEFT JOIN CUSTOMER C ON C.Customer_ID = L.CustomerID
    WHERE D.ReceiptID = ReceiptID
    ORDER BY D.Sorted, L.RefID;
END$$

-- xucSaleAmountByDay: the sale amount of each day of the period
CREATE PROCEDURE SALE_SaleAmountByDay(IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT DATE(S.RefDate) AS SaleDate, SUM(IFNULL(S.Amount, 0)) AS SaleAmount
    FROM SALE S
    WHERE S.RefDate >= DATE(FromDate) AND S.RefDate < DATE(ToDate) + INTERVAL 1 DAY
    GROUP BY DATE(S.RefDate)
    ORDER BY SaleDate;
END$$

DELIMITER ;

-- Step 4, the sale window (XfmSale/XucSale): xucList deletes an invoice with its lines.
DROP PROCEDURE IF EXISTS SALE_Delete;
DELIMITER $$
CREATE PROCEDURE SALE_Delete(IN ID CHAR(36))
BEGIN
  DELETE D FROM SALE_DETAIL D WHERE D.SaleID = ID;
  DELETE S FROM SALE S WHERE S.ID = ID;
END$$
DELIMITER ;

-- Step 9, purchase screen (XucPurchase): dsPURCHASE's PURCHASE_DETAILTableAdapter reads the lines of one purchase,
-- found by its ID or its reference number, under the column names of dsPURCHASE.PURCHASE_DETAIL.
DROP PROCEDURE IF EXISTS PURCHASE_DETAIL_GetByPurchase;
DELIMITER $$
CREATE PROCEDURE PURCHASE_DETAIL_GetByPurchase(IN Purchase VARCHAR(100))
BEGIN
  SELECT D.ID, D.StockID, D.Unit, D.UnitConvert, D.Thung, D.Met, D.Vien, D.Vat, D.VatAmount, D.Quantity, D.UnitPrice,
    D.Amount, D.DiscountRate, D.Discount, D.ExpiryDate, D.SerialNo, D.Cost, D.Product_ID, D.Product_ID AS Product_Code,
    D.Product_Name, D.RefType, D.Charge, D.Description, D.Batch, D.PurchaseID, D.Sorted
  FROM PURCHASE_DETAIL D JOIN PURCHASE P ON P.ID = D.PurchaseID
  WHERE P.ID = Purchase OR P.RefID = Purchase
  ORDER BY D.Sorted;
END$$
DELIMITER ;

-- Step 7: opening balances (XfmSaleInit). Opening goods receipts are PURCHASE rows of RefType 5
-- (EnumRefType.OPENI) with PURCHASE_DETAIL lines; the customers' opening balances are CUSTOMER_DEBT rows of
-- that RefType (PM_DEBT_GetDebit counts them); the providers' opening balances are PROVIDER_DEBT rows
-- (QuadeVex.PROVIDER_DEBT; PM_DEBT_GetCrebit counts them).
DROP PROCEDURE IF EXISTS PROVIDER_DEBT_Insert;
DROP PROCEDURE IF EXISTS PROVIDER_DEBT_Update;
DROP TABLE IF EXISTS PROVIDER_DEBT;

-- QuadeVex.PROVIDER_DEBT (CustomerID holds the provider)
CREATE TABLE PROVIDER_DEBT (
  ID CHAR(36) NOT NULL,
  RefID VARCHAR(100),
  RefDate DATETIME,
  RefType INT,
  CustomerID VARCHAR(100),
  Amount DECIMAL(18,4),
  Balance DECIMAL(18,4),
  Description VARCHAR(1000),
  CreatedBy VARCHAR(100),
  CreatedDate DATETIME,
  PRIMARY KEY (ID),
  KEY IX_PROVIDER_DEBT_CustomerID (CustomerID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DELIMITER $$

CREATE PROCEDURE PROVIDER_DEBT_Insert(
    IN ID CHAR(36), IN RefID VARCHAR(100), IN RefDate DATETIME, IN RefType INT, IN CustomerID VARCHAR(100),
    IN Amount DECIMAL(18,4), IN Balance DECIMAL(18,4), IN Description VARCHAR(1000), IN CreatedBy VARCHAR(100))
BEGIN
  INSERT INTO PROVIDER_DEBT (ID, RefID, RefDate, RefType, CustomerID, Amount, Balance, Description, CreatedBy, CreatedDate)
    VALUES (ID, RefID, RefDate, RefType, CustomerID, Amount, Balance, Description, CreatedBy, NOW());
END$$

CREATE PROCEDURE PROVIDER_DEBT_Update(IN ID CHAR(36), IN Amount DECIMAL(18,4), IN Balance DECIMAL(18,4), IN Description VARCHAR(1000))
BEGIN
  UPDATE PROVIDER_DEBT D SET D.Amount = Amount, D.Balance = Balance, D.Description = Description WHERE D.ID = ID;
END$$

DELIMITER ;

-- Step 6: the sales statistics window (xfmSaleAmountReport): sales per customer, per customer region and per week, and
-- purchases per day and per supplier, over a period (the days FromDate to ToDate). Sales are every SALE row (Amount,
-- base currency); purchases every PURCHASE row but the opening goods receipts (RefType 5). The sales per day are
-- SALE_SaleAmountByDay (step 5).
DROP PROCEDURE IF EXISTS SALE_SalesAmountByCustomer;
DROP PROCEDURE IF EXISTS SALE_SaleAmountByProvince;
DROP PROCEDURE IF EXISTS SALE_SaleAmountByWeek;
DROP PROCEDURE IF EXISTS PURCHASE_PurchaseAmountByDay;
DROP PROCEDURE IF EXISTS PURCHASE_PurchaseAmountByProvider;

DELIMITER $$

-- xucSaleAmountByCustomer (dsSaleAmountByCustomer): per customer ('' = every customer) and currency, the sale amount
-- (GB), the number of sales (Gma) and the last sale's reference number (ReceiptTransactionID)
CREATE PROCEDURE SALE_SalesAmountByCustomer(IN CustomerID VARCHAR(100), IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT S.CustomerID, COALESCE(MAX(C.CustomerName), MAX(S.CustomerName), S.CustomerID) AS CustomerName,
      IFNULL(S.CurrencyID, '') AS OrignCurrency, SUM(IFNULL(S.Amount, 0)) AS GB, COUNT(*) AS Gma,
      SUBSTRING_INDEX(GROUP_CONCAT(S.RefID ORDER BY S.RefDate DESC, S.RefID DESC), ',', 1) AS ReceiptTransactionID
    FROM SALE S LEFT JOIN CUSTOMER C ON C.Customer_ID = S.CustomerID
    WHERE S.RefDate >= DATE(FromDate) AND S.RefDate < DATE(ToDate) + INTERVAL 1 DAY
      AND (IFNULL(CustomerID, '') = '' OR S.CustomerID = CustomerID)
    GROUP BY S.CustomerID, IFNULL(S.CurrencyID, '')
    ORDER BY OrignCurrency, CustomerName;
END$$

-- xucSaleAmountByProvince (dsSaleAmountByProvince): per customer region (CUSTOMER.Province; '' = every region), how many
-- customers bought and the sale amount; a NULL bound leaves that side of the period open
CREATE PROCEDURE SALE_SaleAmountByProvince(IN Province VARCHAR(100), IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT IFNULL(C.Province, '') AS Province, COUNT(DISTINCT S.CustomerID) AS Customers, SUM(IFNULL(S.Amount, 0)) AS SaleAmount
    FROM SALE S LEFT JOIN CUSTOMER C ON C.Customer_ID = S.CustomerID
    WHERE (FromDate IS NULL OR S.RefDate >= DATE(FromDate)) AND (ToDate IS NULL OR S.RefDate < DATE(ToDate) + INTERVAL 1 DAY)
      AND (IFNULL(Province, '') = '' OR C.Province = Province)
    GROUP BY IFNULL(C.Province, '')
    ORDER BY Province;
END$$

-- control.xucSaleAmountByWeek: per week (Monday to Sunday; WeekNo is the ISO week number), the sale amount
CREATE PROCEDURE SALE_SaleAmountByWeek(IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT WEEK(W.WeekStart, 3) AS WeekNo, W.WeekStart, W.WeekStart + INTERVAL 6 DAY AS WeekEnd, SUM(W.Amount) AS SaleAmount
    FROM (SELECT DATE(S.RefDate) - INTERVAL WEEKDAY(S.RefDate) DAY AS WeekStart, IFNULL(S.Amount, 0) AS Amount
          FROM SALE S
          WHERE S.RefDate >= DATE(FromDate) AND S.RefDate < DATE(ToDate) + INTERVAL 1 DAY) W
    GROUP BY W.WeekStart
    ORDER BY W.WeekStart;
END$$

-- control.XucPurchaseAmountByDay: per day, the purchase amount
CREATE PROCEDURE PURCHASE_PurchaseAmountByDay(IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT DATE(P.RefDate) AS PurchaseDate, SUM(IFNULL(P.Amount, 0)) AS PurchaseAmount
    FROM PURCHASE P
    WHERE P.RefDate >= DATE(FromDate) AND P.RefDate < DATE(ToDate) + INTERVAL 1 DAY AND IFNULL(P.RefType, 0) <> 5
    GROUP BY DATE(P.RefDate)
    ORDER BY PurchaseDate;
END$$

-- control.XucPurchaseAmountByCustomer: per supplier (PURCHASE.CustomerID holds the provider), the purchase amount
CREATE PROCEDURE PURCHASE_PurchaseAmountByProvider(IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT P.CustomerID, COALESCE(MAX(V.CustomerName), MAX(P.CustomerName), P.CustomerID) AS CustomerName,
      SUM(IFNULL(P.Amount, 0)) AS PurchaseAmount
    FROM PURCHASE P LEFT JOIN PROVIDER V ON V.Customer_ID = P.CustomerID
    WHERE P.RefDate >= DATE(FromDate) AND P.RefDate < DATE(ToDate) + INTERVAL 1 DAY AND IFNULL(P.RefType, 0) <> 5
    GROUP BY P.CustomerID
    ORDER BY CustomerName;
END$$

DELIMITER ;
