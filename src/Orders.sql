CREATE TABLE Sales (Country TEXT, LastName TEXT, FirstName TEXT, ShippedDate DATETIME, SaleAmount DECIMAL);
