-- prjPharmacyCash database, in PostgreSQL's dialect (PostgreSQL runs here in SQL Server's place).
-- Procedures are functions under their names; result columns carry the names the program reads.
DROP SCHEMA IF EXISTS public CASCADE;
CREATE SCHEMA public;
DROP SCHEMA IF EXISTS password CASCADE;
CREATE SCHEMA password;

CREATE TABLE password.tbPasswordMain (
    EmployeeID varchar(20) PRIMARY KEY,
    EmployeeName varchar(80) NOT NULL,
    Password varchar(80) NOT NULL DEFAULT '',
    KeyCode varchar(20) NOT NULL DEFAULT '',
    Department varchar(10) NOT NULL,
    Rights varchar(40) NOT NULL DEFAULT '',
    SiteCode varchar(20) NOT NULL DEFAULT '');

CREATE TABLE tbHospitalInfo (Company varchar(100), Address1 varchar(200));
CREATE TABLE tbPharmaCashDate (ReportDate timestamp NOT NULL);
CREATE TABLE tbAddress (Code varchar(10) PRIMARY KEY, Address varchar(100) NOT NULL);
CREATE TABLE tbDoctor (DoctorID varchar(10) PRIMARY KEY, DoctorName varchar(100) NOT NULL);
CREATE TABLE tbPatient (HospNum varchar(10) PRIMARY KEY, PatientName varchar(100) NOT NULL,
    RoomID varchar(10) NOT NULL DEFAULT '', StationID varchar(10) NOT NULL DEFAULT '');
CREATE TABLE tbDrug (ItemID varchar(10) PRIMARY KEY, DrugName varchar(100) NOT NULL);

CREATE TABLE tbCashInvoice (
    RefNum varchar(20) PRIMARY KEY,
    TransDate timestamp NOT NULL,
    HospNum varchar(10) NOT NULL,
    IdNum varchar(10) NOT NULL DEFAULT '',
    EncodedBy varchar(20) NOT NULL,
    Status varchar(20) NOT NULL DEFAULT 'Paid');

-- Sale lines, and return lines with negative quantity and amount.
CREATE TABLE tbCashSales (
    LineID serial PRIMARY KEY,
    RefNum varchar(20) NOT NULL REFERENCES tbCashInvoice,
    ItemID varchar(10) NOT NULL REFERENCES tbDrug,
    Quantity float8 NOT NULL,
    Amount float8 NOT NULL,
    TransType varchar(10) NOT NULL,
    TransDate timestamp NOT NULL,
    UserID varchar(20) NOT NULL);

CREATE TABLE tbSummaryAccountability (
    ControlNum serial PRIMARY KEY,
    ReportDate timestamp NOT NULL,
    UserID varchar(20) NOT NULL,
    Cash1 float8, Cash2 float8, Cash3 float8, Cash4 float8, Cash5 float8, Cash6 float8, Cash7 float8,
    Cash8 float8, Cash9 float8, Cash10 float8, Cash11 float8, Cash12 float8, Cash13 float8,
    PCRV float8, TotalReceipts float8, TotalPayment float8,
    Status varchar(1) NOT NULL DEFAULT '');

CREATE TABLE tbStockCard (
    StockCardID serial PRIMARY KEY,
    HospNum varchar(10), IdNum varchar(10), ItemID varchar(10), TransDate varchar(30), RefNum varchar(20),
    Quantity float8, FreeQty float8, Amount float8, EncodedBy varchar(20), PatientName varchar(100),
    RequestNum varchar(20), LocationID varchar(20), ToLocationID varchar(20), DoctorCode varchar(10),
    ShiftNum int, TransType varchar(10), TransCode varchar(10), RoomID varchar(10), StationID varchar(10),
    ChargeSlip varchar(20), BatchNum varchar(20), SupplierCode varchar(10), PartialFractional int,
    ControlItem int, ControlNum varchar(20), ServInfoFlag int, ShiftInfo varchar(20), ServInfo varchar(50),
    ReportDate varchar(10), POType int, UPCControlNum varchar(20), DeptSalesCode varchar(10), PONum varchar(20));

-- The lines the OR report prints.
CREATE TABLE tbPrintDumpCashSlip (
    RefNum varchar(20) NOT NULL, ItemID varchar(10), DrugName varchar(100), Quantity float8, Amount float8,
    TransType varchar(10));

-- ---- log-in ----

CREATE FUNCTION CSharp_Pass_CheckLogIn(p_user varchar, p_password varchar, p_dept varchar)
RETURNS TABLE ("EmployeeName" varchar, "EmployeeCode" varchar, "Rights" varchar) LANGUAGE sql AS $$
    SELECT EmployeeName, EmployeeID, Rights FROM password.tbPasswordMain
    WHERE EmployeeID = p_user AND Password = p_password AND Department = p_dept $$;

CREATE FUNCTION CSharp_Pass_CheckLoginKeyCode(p_keycode varchar, p_dept varchar)
RETURNS TABLE ("EmployeeName" varchar, "EmployeeCode" varchar) LANGUAGE sql AS $$
    SELECT EmployeeName, EmployeeID FROM password.tbPasswordMain
    WHERE KeyCode = p_keycode AND KeyCode <> '' AND Department = p_dept $$;

-- Type 1 changes the password, type 2 the key code.
CREATE FUNCTION CSharp_Pass_ChangePasswordKeyCode(p_user varchar, p_value varchar, p_type int)
RETURNS void LANGUAGE sql AS $$
    UPDATE password.tbPasswordMain
    SET Password = CASE WHEN p_type = 1 THEN p_value ELSE Password END,
        KeyCode = CASE WHEN p_type = 2 THEN p_value ELSE KeyCode END
    WHERE EmployeeID = p_user $$;

CREATE FUNCTION CSharp_Pass_UpdatePOSRights(p_user varchar, p_rights varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE password.tbPasswordMain SET Rights = p_rights WHERE EmployeeID = p_user $$;

-- ---- report date ----

CREATE FUNCTION CSharp_Get_ReportDate()
RETURNS TABLE ("ServerDate" varchar) LANGUAGE sql AS $$
    SELECT to_char(localtimestamp - interval '1 day', 'MM/DD/YYYY')::varchar $$;

CREATE FUNCTION CSharp_Cash_UpdateReportDate(p_reportdate varchar)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM tbPharmaCashDate;
    INSERT INTO tbPharmaCashDate VALUES (to_date(p_reportdate, 'MM/DD/YYYY')) $$;

-- ---- code search: type 1 the row whose code is the text, type 2 codes or descriptions containing it ----

CREATE FUNCTION CSharp_Code_SearchUser(p_type int, p_search varchar)
RETURNS TABLE ("Code" varchar, "CodeDesc" varchar, "Pass" varchar, "KeyCode" varchar, "SiteCode" varchar)
LANGUAGE sql AS $$
    SELECT EmployeeID, EmployeeName, Password, KeyCode, SiteCode FROM password.tbPasswordMain
    WHERE (p_type = 1 AND EmployeeID = p_search)
       OR (p_type = 2 AND (EmployeeID ILIKE '%' || p_search || '%' OR EmployeeName ILIKE '%' || p_search || '%'))
    ORDER BY EmployeeID $$;

CREATE FUNCTION CSharp_Code_SearchPatient(p_type int, p_search varchar)
RETURNS TABLE ("Code" varchar, "CodeDesc" varchar, "RoomID" varchar, "StationID" varchar) LANGUAGE sql AS $$
    SELECT HospNum, PatientName, RoomID, StationID FROM tbPatient
    WHERE (p_type = 1 AND HospNum = p_search)
       OR (p_type = 2 AND (HospNum ILIKE '%' || p_search || '%' OR PatientName ILIKE '%' || p_search || '%'))
    ORDER BY HospNum $$;

CREATE FUNCTION CSharp_Code_SearchDoctor(p_type int, p_search varchar)
RETURNS TABLE ("Code" varchar, "CodeDesc" varchar) LANGUAGE sql AS $$
    SELECT DoctorID, DoctorName FROM tbDoctor
    WHERE (p_type = 1 AND DoctorID = p_search)
       OR (p_type = 2 AND (DoctorID ILIKE '%' || p_search || '%' OR DoctorName ILIKE '%' || p_search || '%'))
    ORDER BY DoctorID $$;

CREATE FUNCTION CSharp_Code_SearchAddress(p_type int, p_search varchar)
RETURNS TABLE ("Code" varchar, "CodeDesc" varchar) LANGUAGE sql AS $$
    SELECT Code, Address FROM tbAddress
    WHERE (p_type = 1 AND Code = p_search)
       OR (p_type = 2 AND (Code ILIKE '%' || p_search || '%' OR Address ILIKE '%' || p_search || '%'))
    ORDER BY Code $$;

-- ---- daily cash accountability ----

-- The cashier's sales of the day, cancelled invoices and returns left out; no row when none.
CREATE FUNCTION CSharp_GetDailyCashNetAmount(p_date varchar, p_cashier varchar)
RETURNS TABLE ("Amount" float8) LANGUAGE sql AS $$
    SELECT sum(s.Amount) FROM tbCashSales s JOIN tbCashInvoice i ON i.RefNum = s.RefNum
    WHERE i.TransDate::date = to_date(p_date, 'MM/DD/YYYY') AND i.EncodedBy = p_cashier
      AND i.Status <> 'Cancelled' AND s.TransType = 'Sale'
    HAVING count(*) > 0 $$;

CREATE FUNCTION CSharp_GetSummaryAccountability(p_date varchar, p_cashier varchar)
RETURNS TABLE ("ControlNum" int, "Cash1" float8, "Cash2" float8, "Cash3" float8, "Cash4" float8,
    "Cash5" float8, "Cash6" float8, "Cash7" float8, "Cash8" float8, "Cash9" float8, "Cash10" float8,
    "Cash11" float8, "Cash12" float8, "Cash13" float8, "PCRV" float8, "TotalReceipts" float8,
    "TotalPayment" float8, "Status" varchar) LANGUAGE sql AS $$
    SELECT ControlNum, Cash1, Cash2, Cash3, Cash4, Cash5, Cash6, Cash7, Cash8, Cash9, Cash10, Cash11,
        Cash12, Cash13, PCRV, TotalReceipts, TotalPayment, Status
    FROM tbSummaryAccountability
    WHERE ReportDate::date = to_date(p_date, 'MM/DD/YYYY') AND UserID = p_cashier
    ORDER BY ControlNum DESC LIMIT 1 $$;

-- Control number 0 inserts a new count; any other updates that one. Status 'P' = posted.
CREATE FUNCTION CSharp_SummaryAccountability(p_controlnum int, p_reportdate timestamp, p_userid varchar,
    p_cash1 float8, p_cash2 float8, p_cash3 float8, p_cash4 float8, p_cash5 float8, p_cash6 float8,
    p_cash7 float8, p_cash8 float8, p_cash9 float8, p_cash10 float8, p_cash11 float8, p_cash12 float8,
    p_cash13 float8, p_pcrv float8, p_totalreceipts float8, p_totalpayment float8, p_status varchar)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF p_controlnum = 0 THEN
        INSERT INTO tbSummaryAccountability (ReportDate, UserID, Cash1, Cash2, Cash3, Cash4, Cash5, Cash6,
            Cash7, Cash8, Cash9, Cash10, Cash11, Cash12, Cash13, PCRV, TotalReceipts, TotalPayment, Status)
        VALUES (p_reportdate, p_userid, p_cash1, p_cash2, p_cash3, p_cash4, p_cash5, p_cash6, p_cash7,
            p_cash8, p_cash9, p_cash10, p_cash11, p_cash12, p_cash13, p_pcrv, p_totalreceipts,
            p_totalpayment, p_status);
    ELSE
        UPDATE tbSummaryAccountability SET ReportDate = p_reportdate, UserID = p_userid,
            Cash1 = p_cash1, Cash2 = p_cash2, Cash3 = p_cash3, Cash4 = p_cash4, Cash5 = p_cash5,
            Cash6 = p_cash6, Cash7 = p_cash7, Cash8 = p_cash8, Cash9 = p_cash9, Cash10 = p_cash10,
            Cash11 = p_cash11, Cash12 = p_cash12, Cash13 = p_cash13, PCRV = p_pcrv,
            TotalReceipts = p_totalreceipts, TotalPayment = p_totalpayment, Status = p_status
        WHERE ControlNum = p_controlnum;
    END IF;
END $$;

-- ---- returns and cancellations ----

CREATE FUNCTION CSharp_ListForReturnStatusHeader(p_date varchar)
RETURNS TABLE ("CISlip" varchar, "Status" varchar) LANGUAGE sql AS $$
    SELECT RefNum, Status FROM tbCashInvoice
    WHERE TransDate::date = to_date(p_date, 'MM/DD/YYYY') ORDER BY RefNum $$;

CREATE FUNCTION CSharp_ListForReturnStatusHeaderWithSearch(p_date varchar, p_search varchar)
RETURNS TABLE ("CISlip" varchar, "Status" varchar) LANGUAGE sql AS $$
    SELECT RefNum, Status FROM tbCashInvoice
    WHERE TransDate::date = to_date(p_date, 'MM/DD/YYYY') AND RefNum LIKE p_search || '%'
    ORDER BY RefNum $$;

CREATE FUNCTION CSharp_ListForReturnStatusDetails(p_refnum varchar)
RETURNS TABLE ("Code" varchar, "DrugName" varchar, "Quantity" float8, "Amount" float8,
    "Transaction" varchar, "TransDate" varchar) LANGUAGE sql AS $$
    SELECT s.ItemID, d.DrugName, s.Quantity, s.Amount, s.TransType,
        to_char(s.TransDate, 'MM/DD/YYYY HH24:MI')::varchar
    FROM tbCashSales s JOIN tbDrug d ON d.ItemID = s.ItemID
    WHERE s.RefNum = p_refnum ORDER BY s.LineID $$;

CREATE FUNCTION CSharp_GetItemsForCancellation(p_refnum varchar)
RETURNS TABLE ("HospNum" varchar, "IdNum" varchar, "ItemID" varchar, "RefNum" varchar,
    "Quantity" float8, "Amount" float8) LANGUAGE sql AS $$
    SELECT i.HospNum, i.IdNum, s.ItemID, s.RefNum, s.Quantity, s.Amount
    FROM tbCashSales s JOIN tbCashInvoice i ON i.RefNum = s.RefNum
    WHERE s.RefNum = p_refnum AND s.TransType = 'Sale' ORDER BY s.LineID $$;

-- A row blocks cancelling: the invoice is cancelled or has returns.
CREATE FUNCTION CSharp_CanCancelTansaction(p_refnum varchar)
RETURNS TABLE ("RefNum" varchar) LANGUAGE sql AS $$
    SELECT RefNum FROM tbCashInvoice i
    WHERE RefNum = p_refnum AND (Status = 'Cancelled'
        OR EXISTS (SELECT 1 FROM tbCashSales s WHERE s.RefNum = i.RefNum AND s.TransType = 'Return')) $$;

-- A row allows cancelling: the user encoded the invoice.
CREATE FUNCTION CSharp_CanCancelTansactionByUser(p_refnum varchar, p_userid varchar)
RETURNS TABLE ("RefNum" varchar) LANGUAGE sql AS $$
    SELECT RefNum FROM tbCashInvoice WHERE RefNum = p_refnum AND EncodedBy = p_userid $$;

CREATE FUNCTION Pharma_CashCancelCI(p_refnum varchar)
RETURNS void LANGUAGE sql AS $$
    UPDATE tbCashInvoice SET Status = 'Cancelled' WHERE RefNum = p_refnum $$;

CREATE FUNCTION SavePrintDumpCashSlip(p_refnum varchar)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM tbPrintDumpCashSlip WHERE RefNum = p_refnum;
    INSERT INTO tbPrintDumpCashSlip
    SELECT s.RefNum, s.ItemID, d.DrugName, s.Quantity, s.Amount, s.TransType
    FROM tbCashSales s JOIN tbDrug d ON d.ItemID = s.ItemID
    WHERE s.RefNum = p_refnum AND s.TransType = 'Sale' ORDER BY s.LineID $$;

CREATE FUNCTION SavePrintDumpCashSlipWithReturned(p_refnum varchar)
RETURNS void LANGUAGE sql AS $$
    DELETE FROM tbPrintDumpCashSlip WHERE RefNum = p_refnum;
    INSERT INTO tbPrintDumpCashSlip
    SELECT s.RefNum, s.ItemID, d.DrugName, s.Quantity, s.Amount, s.TransType
    FROM tbCashSales s JOIN tbDrug d ON d.ItemID = s.ItemID
    WHERE s.RefNum = p_refnum ORDER BY s.LineID $$;

-- Records a return line (negative quantity and amount, at the item's sold price) and gives back
-- the item's invoice values with the quantity and amount returned; refuses more than is left.
CREATE FUNCTION CSharp_SaveReturnItem(p_refnum varchar, p_itemid varchar, p_quantity float8,
    p_reportdate varchar, p_userid varchar)
RETURNS TABLE ("HospNum" varchar, "IdNum" varchar, "ItemID" varchar, "RefNum" varchar,
    "Quantity" float8, "Amount" float8) LANGUAGE plpgsql AS $$
DECLARE
    v_sold float8;
    v_sold_amount float8;
    v_returned float8;
    v_amount float8;
BEGIN
    SELECT sum(Quantity) FILTER (WHERE TransType = 'Sale'), sum(Amount) FILTER (WHERE TransType = 'Sale'),
        coalesce(-sum(Quantity) FILTER (WHERE TransType = 'Return'), 0)
    INTO v_sold, v_sold_amount, v_returned
    FROM tbCashSales WHERE tbCashSales.RefNum = p_refnum AND tbCashSales.ItemID = p_itemid;
    IF v_sold IS NULL THEN
        RAISE EXCEPTION 'Item % is not on invoice %.', p_itemid, p_refnum;
    END IF;
    IF p_quantity > v_sold - v_returned THEN
        RAISE EXCEPTION 'Only % left to return.', v_sold - v_returned;
    END IF;
    v_amount := round((v_sold_amount / v_sold * p_quantity)::numeric, 2);
    INSERT INTO tbCashSales (RefNum, ItemID, Quantity, Amount, TransType, TransDate, UserID)
    VALUES (p_refnum, p_itemid, -p_quantity, -v_amount, 'Return',
        coalesce(to_date(nullif(p_reportdate, ''), 'MM/DD/YYYY'), current_date) + localtime, p_userid);
    RETURN QUERY SELECT i.HospNum, i.IdNum, p_itemid, p_refnum, p_quantity, v_amount
        FROM tbCashInvoice i WHERE i.RefNum = p_refnum;
END $$;
