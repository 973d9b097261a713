-- The station's seed: one station user to sign in with, the LGAs of state 19 with their wards, and
-- the PIN category and type that downloaded PINs are of.
insert into DesktopUser (id, userName, password, sessionId, companyTypeId, tsDate) values (1, 'station', 'station', '0b6f5a8e-2f1d-4c55-9d59-7a0e3c1d2b01', 1, '2026-01-01 00:00:00');
insert into LGAOfOrigin (id, stateOfOriginId, lgaOfOriginName) values (1, 19, 'Central'), (2, 19, 'North'), (3, 19, 'South');
insert into Ward (id, lgaId, wardName) values (1, 1, 'Central Ward A'), (2, 1, 'Central Ward B'), (3, 2, 'North Ward A'), (4, 2, 'North Ward B'), (5, 3, 'South Ward A'), (6, 3, 'South Ward B');
insert into PINCategory (id, categoryName) values (1, 'Premium');
insert into PINType (id, pinCategoryId, pinTypeName, noOfDigit, cost) values (1, 1, 'Annual', 10, 12000);
