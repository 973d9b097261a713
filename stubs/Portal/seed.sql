-- The portal stand-in's own seed, after the station's: ministries, provider facilities, another
-- station user, and a PIN request with its generated batch and PINs.
insert into Ministry (id, ministryName, sessionId) values (1, 'Ministry of Health', 'a5d0e1c2-0001-4000-8000-000000000001'), (2, 'Ministry of Education', 'a5d0e1c2-0002-4000-8000-000000000002'), (3, 'Ministry of Works', 'a5d0e1c2-0003-4000-8000-000000000003');
insert into ProviderFacility (id, wardId, facilityName, providerCode, accredationStatus, allowSubscribe, contactPhone, sessionId) values
    (1, 1, 'Central General Hospital', 'PF001', 1, 1, '08030000001', 'b6e1f2d3-0001-4000-8000-000000000001'),
    (2, 3, 'North Primary Health Centre', 'PF002', 1, 1, '08030000002', 'b6e1f2d3-0002-4000-8000-000000000002'),
    (3, 5, 'South Clinic', 'PF003', 0, 0, '08030000003', 'b6e1f2d3-0003-4000-8000-000000000003');
insert into DesktopUser (id, userName, password, sessionId, companyTypeId, tsDate) values (2, 'clerk', 'clerk', 'c7f2a3e4-0001-4000-8000-000000000001', 1, '2026-01-01 00:00:00');
insert into PinRequest (id, requestedBy, wardId, pintTypeId, quantity, status, paymentMode, paymentStatus, requestDate, sessionId) values (1, 'portal', 1, 1, 3, 2, 'Online', 'Paid', '2026-01-02 00:00:00', 'd8a3b4f5-0001-4000-8000-000000000001');
insert into GeneratedPIN (id, requestId, generatedBy, sessionId, generatedDate) values (1, 1, 'portal', 'e9b4c5a6-0001-4000-8000-000000000001', '2026-01-03 00:00:00');
insert into GeneratedPINDetail (id, generatedBatchNo, pinValue, status, cost, isActivated, tsDate, sessionId) values
    (1, 1, '5038271946', 2, 12000, 0, '2026-01-03 00:00:00', 'f0c5d6b7-0001-4000-8000-000000000001'),
    (2, 1, '7164092835', 2, 12000, 0, '2026-01-03 00:00:00', 'f0c5d6b7-0002-4000-8000-000000000002'),
    (3, 1, '2950718364', 2, 12000, 0, '2026-01-03 00:00:00', 'f0c5d6b7-0003-4000-8000-000000000003');
