-- Sample data. Invoices, sales and the report date are on the day the data is loaded, so every
-- screen opening on today's date has something to show.
INSERT INTO tbHospitalInfo VALUES ('Sample General Hospital', '1 Hospital Road, Sample City');
INSERT INTO tbPharmaCashDate VALUES (current_date);

-- Log-ins (department PC), passwords as clsEncrypt.Encrypt("E", ...) gives them:
-- C001 / cash01 encoded the sample invoices; C002 / cash02 encoded none.
-- C003 is a cashier of the accountability sample, with no log-in here.
INSERT INTO password.tbPasswordMain VALUES
    ('C001', 'ANA CRUZ', '5BFB13C57CF577', '1111', 'PC', 'POS', 'PH'),
    ('C002', 'BEN REYES', '5BFB13C57CF578', '2222', 'PC', 'POS', 'PH'),
    ('C003', 'CARLA LIM', '', '3333', 'PH', 'POS', 'PH');

INSERT INTO tbAddress VALUES ('A001', 'SAMPLE CITY'), ('A002', 'NORTH DISTRICT'), ('A003', 'SOUTH DISTRICT');
INSERT INTO tbDoctor VALUES ('D001', 'DR. ELENA GARCIA'), ('D002', 'DR. MARK TAN');
INSERT INTO tbPatient VALUES ('P0001', 'SANTOS, PEDRO', '201', 'NS2'), ('P0002', 'REYES, LUISA', '305', 'NS3');
INSERT INTO tbDrug VALUES ('DR001', 'PARACETAMOL 500MG TAB'), ('DR002', 'AMOXICILLIN 500MG CAP'),
    ('DR003', 'ASCORBIC ACID 500MG TAB');

INSERT INTO tbCashInvoice VALUES
    ('CI0001', current_date + time '08:10', 'CASH', '', 'C001', 'Paid'),
    ('CI0002', current_date + time '08:30', 'P0001', '', 'C001', 'Paid'),
    ('CI0003', current_date + time '09:00', 'CASH', '', 'C001', 'Paid'),
    ('CI0004', current_date + time '09:20', 'CASH', '', 'C001', 'Cancelled'),
    ('CI0005', current_date + time '09:45', 'P0002', '', 'C001', 'Paid'),
    ('CI0006', current_date + time '10:00', 'CASH', '', 'C003', 'Paid'),
    ('CI1001', current_date - 1 + time '15:00', 'CASH', '', 'C001', 'Paid');

INSERT INTO tbCashSales (RefNum, ItemID, Quantity, Amount, TransType, TransDate, UserID) VALUES
    ('CI0001', 'DR001', 10, 50.00, 'Sale', current_date + time '08:10', 'C001'),
    ('CI0001', 'DR002', 4, 50.00, 'Sale', current_date + time '08:10', 'C001'),
    ('CI0002', 'DR003', 5, 15.00, 'Sale', current_date + time '08:30', 'C001'),
    ('CI0003', 'DR001', 2, 10.00, 'Sale', current_date + time '09:00', 'C001'),
    ('CI0004', 'DR002', 2, 25.00, 'Sale', current_date + time '09:20', 'C001'),
    ('CI0005', 'DR001', 6, 30.00, 'Sale', current_date + time '09:45', 'C001'),
    ('CI0005', 'DR001', -2, -10.00, 'Return', current_date + time '11:00', 'C001'),
    ('CI0006', 'DR001', 20, 100.00, 'Sale', current_date + time '10:00', 'C003'),
    ('CI0006', 'DR002', 12, 150.00, 'Sale', current_date + time '10:00', 'C003'),
    ('CI1001', 'DR003', 3, 9.00, 'Sale', current_date - 1 + time '15:00', 'C001');
