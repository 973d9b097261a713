-- The station store: one table per entity of the model (dbModel.csdl/.ssdl/.msl).
create table AspNetUser (
    Id nvarchar primary key,
    UserName nvarchar
);
create table UserRole (
    userRoleId integer primary key,
    userId nvarchar,
    roleId integer
);
create table Role (
    roleId integer primary key,
    roleName nvarchar,
    ApprovalStageId integer
);
create table UserCompany (
    id integer primary key,
    userOrigin nvarchar,
    sessionId nvarchar
);
create table Company (
    id integer primary key,
    companyName nvarchar,
    companyShortName nvarchar,
    sessionId nvarchar
);
create table AgencyUserDetail (
    id integer primary key,
    userName nvarchar,
    email nvarchar,
    sessionId nvarchar
);
create table TPADetail (
    id integer primary key,
    userName nvarchar,
    companyName nvarchar,
    surname nvarchar,
    firstName nvarchar,
    otherName nvarchar,
    gender nvarchar,
    phoneNumber nvarchar,
    email nvarchar,
    address nvarchar,
    sessionId nvarchar
);
create table ProviderDeskOfficer (
    id integer primary key,
    username nvarchar,
    surname nvarchar,
    firstName nvarchar,
    otherName nvarchar,
    deskOfficerCode nvarchar,
    facilityId integer,
    phone nvarchar,
    gender nvarchar,
    email nvarchar,
    sessionId nvarchar,
    tsDate datetime
);
create table ProviderFacility (
    id integer primary key,
    wardId integer,
    providerCategoryId integer,
    providerTypeId integer,
    facilityName nvarchar,
    providerCode nvarchar,
    accredationStatus integer,
    address nvarchar,
    contactPhone nvarchar,
    email nvarchar,
    nationalCode nvarchar,
    sessionId nvarchar,
    tsDate datetime,
    allowSubscribe integer
);
create table Program (
    id integer primary key,
    programName nvarchar,
    comment nvarchar,
    sessionId nvarchar
);
create table PINCategory (
    id integer primary key,
    categoryName nvarchar,
    sessionId nvarchar
);
create table PINType (
    id integer primary key,
    pinCategoryId integer,
    pinTypeName nvarchar,
    noOfDigit integer,
    multiplier decimal(18,2),
    cost decimal(18,2)
);
create table HealthZone (
    id integer primary key,
    healthZoneName nvarchar,
    bank nvarchar,
    sessionId nvarchar
);
create table localGovt (
    id integer primary key,
    healthZoneId integer,
    lgaName nvarchar,
    totalPopulation integer,
    A_code nvarchar,
    lgaCode nvarchar
);
create table Ward (
    id integer primary key,
    lgaId integer,
    wardName nvarchar,
    sessionId nvarchar
);
create table LGAOfOrigin (
    id integer primary key,
    stateOfOriginId integer,
    lgaOfOriginName nvarchar,
    sessionId nvarchar
);
create table Ministry (
    id integer primary key,
    ministryName nvarchar,
    sessionId nvarchar
);
create table PinRequest (
    id integer primary key,
    requestedBy nvarchar,
    wardId integer,
    pintTypeId integer,
    quantity integer,
    descritption nvarchar,
    status integer,
    paymentMode nvarchar,
    paymentStatus nvarchar,
    paymentRefCode nvarchar,
    requestDate datetime,
    sessionId nvarchar,
    uploadId integer
);
create table GeneratedPIN (
    id integer primary key,
    requestId integer,
    generatedBy nvarchar,
    sessionId nvarchar,
    generatedDate datetime
);
create table GeneratedPINDetail (
    id integer primary key,
    generatedBatchNo integer,
    pinValue nvarchar,
    status integer,
    cost decimal(18,2),
    sessionId nvarchar,
    isActivated bit,
    tsDate datetime,
    markForUpdate integer
);
create table UsedPremiumPinHistory (
    id integer primary key,
    enrollmentNumber nvarchar,
    temporaryEnrollmentNumber nvarchar,
    cardSerialNumber integer,
    cardValue nvarchar,
    costAmount decimal(18,2),
    permanentPayable decimal(18,2),
    sessionId nvarchar,
    tsDate datetime,
    subscriptionDate datetime,
    expiryDate datetime,
    isReconciled bit
);
create table Enrollee (
    id integer primary key,
    enrolleeNumber nvarchar,
    firstName nvarchar,
    surname nvarchar,
    otherNames nvarchar,
    age integer,
    gender nvarchar,
    maritalStatus nvarchar,
    residentAddress nvarchar,
    lgaId integer,
    type integer,
    email nvarchar,
    GeneratedPINDetailId integer,
    phoneNumber nvarchar,
    sessionId nvarchar,
    enrolleeTempNumber nvarchar,
    UploadId integer,
    alternatePhoneNumber nvarchar,
    wardId integer,
    bloodGroup nvarchar,
    genotype nvarchar,
    nokName nvarchar,
    nokAddress nvarchar,
    idNumber nvarchar,
    occupation nvarchar,
    dateOfBirth datetime,
    tsDate datetime,
    expiry datetime,
    isActive bit,
    isCompletedEnrollment bit,
    createdBy nvarchar,
    dateCreated datetime,
    CNO nvarchar,
    mda nvarchar,
    appointmentDate nvarchar,
    hmoId integer,
    markForUpdate integer
);
create table Spouse (
    id integer primary key,
    enrolleeId integer,
    firstName nvarchar,
    surname nvarchar,
    otherNames nvarchar,
    spouseEnrollmentNumber nvarchar,
    gender nvarchar,
    GeneratedPINDetailId integer,
    age integer,
    sessionId nvarchar,
    tempEnrollmentNumber nvarchar,
    sameAdd integer,
    wardId integer,
    lgaId integer,
    phone nvarchar,
    residentialAddress nvarchar,
    dateofBirth datetime,
    registerationDate datetime,
    expiry datetime,
    isActive bit,
    enrolleeSessionid nvarchar,
    createdBy nvarchar,
    dateCreated datetime,
    markForUpdate integer
);
create table Dependent (
    id integer primary key,
    enrolleeId integer,
    firstName nvarchar,
    surname nvarchar,
    otherNames nvarchar,
    dependentEnrollmentNumber nvarchar,
    gender nvarchar,
    GeneratedPINDetailId integer,
    cardNumber nvarchar,
    typeOfDependent integer,
    sessionId nvarchar,
    tempEnrollmentNumber nvarchar,
    sameAddType integer,
    wardId integer,
    lgaId integer,
    residentialAddress nvarchar,
    dateOfBirth datetime,
    registrationDate datetime,
    expiry datetime,
    isActive bit,
    enrolleeSessionid nvarchar,
    createdBy nvarchar,
    dateCreated datetime,
    markForUpdate integer
);
create table FingerPrint (
    id integer primary key,
    enrolleeId integer,
    enroleeFingerPrintId nvarchar,
    enrolleeNumber nvarchar,
    createdBy nvarchar,
    fingerIndex integer,
    typeId integer not null,
    enrolleeTempNumber nvarchar,
    fingerTemplate blob,
    enrolleeSessionid nvarchar,
    sessionId nvarchar,
    markForUpdate integer,
    tsDate datetime
);
create table EmployeePhoto (
    id integer primary key,
    enrolleeId integer,
    enroleePhotoId nvarchar,
    enrolleeNumber nvarchar,
    createdBy nvarchar,
    typeId integer not null,
    enrolleeTempNumber nvarchar,
    photoBinary blob,
    enrolleeSessionid nvarchar,
    markForUpdate integer,
    isCompressed integer,
    tsDate datetime
);
create table SubscribedFacility (
    id integer primary key,
    enrolleeId integer,
    enrollmentNumber nvarchar,
    facilityId integer,
    benefitPackageId integer,
    tpaDetail_hmoId integer,
    sessionId nvarchar,
    tsDate datetime,
    isActive bit,
    enrolleeSessionid nvarchar,
    markForUpdate integer
);
create table DesktopUser (
    id integer primary key,
    userName nvarchar,
    password nvarchar,
    email nvarchar,
    sessionId nvarchar,
    companyTypeId integer,
    isSync bit,
    syncDate datetime,
    tsDate datetime
);
create table EncounterVisit (
    id integer primary key,
    enrolleeNumber nvarchar,
    enrolleeId integer,
    referralId integer,
    createdBy nvarchar,
    sessionId nvarchar,
    benefitPackageId integer,
    tpaDetail_hmoId integer,
    enrolleeTypeId integer,
    preAuthCodeId integer,
    approvalStageId integer,
    transId integer,
    EncounterStatusId integer,
    transId2 integer,
    facilityId integer,
    encounterTypeId integer,
    tsDate datetime,
    status bit,
    isRepeatVisit bit,
    isRefferal bit
);
create table LabService (
    id integer primary key,
    testName nvarchar,
    unitPrice decimal(18,2),
    sessionId nvarchar,
    investigationId integer
);
create table InvestigationCategory (
    id integer primary key,
    categoryName nvarchar,
    sessionId nvarchar
);
create table Drug (
    id integer primary key,
    drugName nvarchar,
    manufacturerId integer,
    comments nvarchar,
    sessionId nvarchar
);
create table DrugDosageForm (
    id integer primary key,
    dosageForm nvarchar,
    sessionId nvarchar
);
create table DrugStrength (
    id integer primary key,
    strength nvarchar,
    sessionId nvarchar
);
create table Diagnosis (
    id integer primary key,
    icdCode nvarchar,
    diagnosisName nvarchar,
    sessionId nvarchar
);
create table DrugPresentation (
    id integer primary key,
    presentation nvarchar,
    sessionId nvarchar
);
create table RadiologyService (
    id integer primary key,
    description nvarchar,
    unitPrice decimal(18,2),
    sessionId nvarchar
);
create table ProfessionalService (
    id integer primary key,
    description nvarchar,
    unitPrice decimal(18,2),
    sessionId nvarchar
);
create table EncounterDrugDetail (
    id integer primary key,
    drugId integer,
    dosageForm nvarchar,
    strength nvarchar,
    presentation nvarchar,
    description nvarchar,
    unitPrice real,
    quantity integer,
    encounterId integer,
    created nvarchar,
    sessionId nvarchar,
    dosageFormId integer,
    strengthId integer,
    presentationId integer,
    actionId integer,
    comment nvarchar,
    amount real,
    tsDate datetime
);
create table EncounterLabDetail (
    id integer primary key,
    labTestId integer,
    description nvarchar,
    unitPrice real,
    quantity integer,
    encounterId integer,
    created nvarchar,
    sessionId nvarchar,
    actionId integer,
    comment nvarchar,
    amount real,
    tsDate datetime
);
create table encounterDiagnosisDetail (
    id integer primary key,
    encounterVisitId integer,
    folderNo nvarchar,
    icdCode nvarchar,
    sessionId nvarchar,
    description nvarchar,
    actionId integer,
    comment nvarchar,
    amountApproved real,
    tsDate datetime
);
create table EncounterRadiologyDetail (
    id integer primary key,
    radiologyId integer,
    description nvarchar,
    unitPrice real,
    quantity integer,
    encounterId integer,
    created nvarchar,
    sessionId nvarchar,
    tsDate datetime
);
create table EncounterServicesDetail (
    id integer primary key,
    serviceId integer,
    description nvarchar,
    unitPrice real,
    quantity integer,
    encounterId integer,
    created nvarchar,
    sessionId nvarchar,
    actionId integer,
    comment nvarchar,
    amount real,
    tsDate datetime
);
create table PriorAuthorizationCode (
    id integer primary key,
    generatedBy nvarchar,
    spCode nvarchar,
    rpCode nvarchar,
    intCode integer,
    exactPACode nvarchar,
    completePACode nvarchar,
    enrollmentNumber nvarchar,
    callInNumber nvarchar,
    sessionId nvarchar,
    tsDate datetime
);
create table EncounterApproval (
    id integer primary key,
    EncounterVisitId integer,
    approvedBy integer,
    sessionId nvarchar,
    comment nvarchar,
    ApprovalInstanceId integer,
    tsDate datetime
);
create table ApprovalType (
    ApprovalTypeID integer primary key,
    ApprovalType1 nvarchar
);
create table ApprovalStage (
    ApprovalStageID integer primary key,
    ApprovalStage1 nvarchar
);
create table ApprovalInstance (
    ApprovalInstanceID integer primary key,
    ApprovalInstance1 nvarchar,
    ApprovalTypeID integer,
    ApprovalStageID integer,
    StatusID integer,
    CreatedBy integer,
    ModifiedBy integer,
    DateCreated datetime,
    DateModified datetime
);
create table RefferalDetail (
    id integer primary key,
    enrolleeNumber nvarchar,
    referredFacilityCode nvarchar,
    referredfacilityId integer,
    clinicalInfo nvarchar,
    investigation nvarchar,
    provisionalDiagnosis nvarchar,
    reasonForRefferal nvarchar,
    receivingFacilityCode nvarchar,
    receivingFacilityId integer,
    createdBy nvarchar,
    sessionId nvarchar,
    tsDate datetime
);
create table CapitationGenerationBatch (
    id integer primary key,
    narration nvarchar,
    generatedBy nvarchar,
    sessionId nvarchar,
    generatedDate datetime,
    periodId integer
);
