/*
 * Exposes the database to the rest of the data layer as one Entity Framework context, with a DbSet
 * for each entity class so code can query rows and track changes. The mapping must be supplied
 * through the connection string named dbModel, because building the model from the classes is
 * blocked. Callers create a context, query or change entities through the sets, then persist with
 * SaveChanges; CapitationData follows the read path by ordering CapitationGenerationBatches. One
 * instance must not be used from several threads at once.
 */
namespace DataLayer
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class dbModel : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string called dbModel in
        /// the application config and throw if none exists, instead of treating the text as a
        /// database name or a raw connection string.
        /// </summary>
        public dbModel()
            : base("name=dbModel")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it has to build the model from the classes by
        /// convention; throwing UnintentionalCodeFirstException stops that, so a dbModel connection
        /// string lacking the mapping metadata fails on first use instead of producing an invented
        /// schema.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is a public virtual property with a setter, which lets the DbContext base
        /// constructor fill it in and lets tests substitute their own sets. Queries on a set run
        /// against the database when enumerated, and added or changed entities are written only on
        /// SaveChanges.
        /// </summary>
        public virtual DbSet<AgencyUserDetail> AgencyUserDetails { get; set; }
        public virtual DbSet<ApprovalInstance> ApprovalInstances { get; set; }
        public virtual DbSet<ApprovalLimit> ApprovalLimits { get; set; }
        public virtual DbSet<ApprovalProcessFlow> ApprovalProcessFlows { get; set; }
        public virtual DbSet<ApprovalProcessModule> ApprovalProcessModules { get; set; }
        public virtual DbSet<ApprovalProcessType> ApprovalProcessTypes { get; set; }
        public virtual DbSet<Approval> Approvals { get; set; }
        public virtual DbSet<ApprovalStage> ApprovalStages { get; set; }
        public virtual DbSet<ApprovalType> ApprovalTypes { get; set; }
        public virtual DbSet<ApprovedProviderCategoryProgram> ApprovedProviderCategoryPrograms { get; set; }
        public virtual DbSet<AspNetRoleClaim> AspNetRoleClaims { get; set; }
        public virtual DbSet<AspNetRole> AspNetRoles { get; set; }
        public virtual DbSet<AspNetUserClaim> AspNetUserClaims { get; set; }
        public virtual DbSet<AspNetUserLogin> AspNetUserLogins { get; set; }
        public virtual DbSet<AspNetUserRole> AspNetUserRoles { get; set; }
        public virtual DbSet<AspNetUser> AspNetUsers { get; set; }
        public virtual DbSet<AspNetUserToken> AspNetUserTokens { get; set; }
        public virtual DbSet<BenefitCategoryHCSA> BenefitCategoryHCSAs { get; set; }
        public virtual DbSet<BenefitInterventionProgramme> BenefitInterventionProgrammes { get; set; }
        public virtual DbSet<BenefitInterventionProgrammeHCSA> BenefitInterventionProgrammeHCSAs { get; set; }
        public virtual DbSet<BenefitPackageCategory> BenefitPackageCategories { get; set; }
        public virtual DbSet<BenefitPackageHCSA> BenefitPackageHCSAs { get; set; }
        public virtual DbSet<BenefitPackageProgramService> BenefitPackageProgramServices { get; set; }
        public virtual DbSet<BloodGroup> BloodGroups { get; set; }
        public virtual DbSet<Capitation> Capitations { get; set; }
        public virtual DbSet<CapitationGeneratedDetail> CapitationGeneratedDetails { get; set; }
        /// <summary>
        /// CapitationData reads this set ordered by id descending, so renaming the property or
        /// changing its entity type must be matched there.
        /// </summary>
        public virtual DbSet<CapitationGenerationBatch> CapitationGenerationBatches { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<Dependent> Dependents { get; set; }
        public virtual DbSet<DependentMedicalHistory> DependentMedicalHistories { get; set; }
        public virtual DbSet<DesktopUser> DesktopUsers { get; set; }
        /// <summary>
        /// Set names do not always match class names: Diagnosis holds Diagnosi, and
        /// EncounterStatus, MaritalStatus and PINStatus hold EncounterStatu, MaritalStatu and
        /// PINStatu, so generic calls such as Set&lt;T&gt;() need the class name, not the set name.
        /// </summary>
        public virtual DbSet<Diagnosi> Diagnosis { get; set; }
        /// <summary>
        /// This class and set are lower-case; C# is case-sensitive, so every reference must keep
        /// the exact casing.
        /// </summary>
        public virtual DbSet<diagnosisServiceDetail> diagnosisServiceDetails { get; set; }
        public virtual DbSet<Drug> Drugs { get; set; }
        public virtual DbSet<DrugDosageForm> DrugDosageForms { get; set; }
        public virtual DbSet<DrugPresentation> DrugPresentations { get; set; }
        public virtual DbSet<DrugStrength> DrugStrengths { get; set; }
        public virtual DbSet<EmployeePhoto> EmployeePhotoes { get; set; }
        public virtual DbSet<EmployerMinistryType> EmployerMinistryTypes { get; set; }
        public virtual DbSet<EmployerType> EmployerTypes { get; set; }
        public virtual DbSet<EmploymentDetail> EmploymentDetails { get; set; }
        public virtual DbSet<EncounterApproval> EncounterApprovals { get; set; }
        public virtual DbSet<encounterDiagnosisDetail> encounterDiagnosisDetails { get; set; }
        public virtual DbSet<EncounterDrugDetail> EncounterDrugDetails { get; set; }
        public virtual DbSet<EncounterLabDetail> EncounterLabDetails { get; set; }
        public virtual DbSet<EncounterRadiologyDetail> EncounterRadiologyDetails { get; set; }
        public virtual DbSet<EncounterServicesDetail> EncounterServicesDetails { get; set; }
        public virtual DbSet<EncounterStatu> EncounterStatus { get; set; }
        public virtual DbSet<EncounterVisit> EncounterVisits { get; set; }
        public virtual DbSet<Enrollee> Enrollees { get; set; }
        public virtual DbSet<EnrolleeMedicalHistory> EnrolleeMedicalHistories { get; set; }
        public virtual DbSet<EnrolleeType> EnrolleeTypes { get; set; }
        public virtual DbSet<FinancialPeriod> FinancialPeriods { get; set; }
        public virtual DbSet<FinancialSegment> FinancialSegments { get; set; }
        public virtual DbSet<FinancialYear> FinancialYears { get; set; }
        public virtual DbSet<FingerPrint> FingerPrints { get; set; }
        /// <summary>
        /// genders and localGovts are lower-case as well and must be referenced with that exact
        /// casing.
        /// </summary>
        public virtual DbSet<gender> genders { get; set; }
        public virtual DbSet<GeneratedPIN> GeneratedPINs { get; set; }
        public virtual DbSet<GeneratedPINDetail> GeneratedPINDetails { get; set; }
        public virtual DbSet<Genotype> Genotypes { get; set; }
        public virtual DbSet<HealthZone> HealthZones { get; set; }
        public virtual DbSet<HMOStaff> HMOStaffs { get; set; }
        public virtual DbSet<HMOStaffType> HMOStaffTypes { get; set; }
        public virtual DbSet<InvestigationCategory> InvestigationCategories { get; set; }
        public virtual DbSet<LabService> LabServices { get; set; }
        public virtual DbSet<LGAOfOrigin> LGAOfOrigins { get; set; }
        public virtual DbSet<localGovt> localGovts { get; set; }
        public virtual DbSet<MaritalStatu> MaritalStatus { get; set; }
        public virtual DbSet<Menu> Menus { get; set; }
        public virtual DbSet<MenuItem> MenuItems { get; set; }
        public virtual DbSet<Ministry> Ministries { get; set; }
        public virtual DbSet<PINCategory> PINCategories { get; set; }
        public virtual DbSet<PinRequest> PinRequests { get; set; }
        public virtual DbSet<PINStatu> PINStatus { get; set; }
        public virtual DbSet<PINType> PINTypes { get; set; }
        public virtual DbSet<PriorAuthorizationCode> PriorAuthorizationCodes { get; set; }
        public virtual DbSet<ProfessionalService> ProfessionalServices { get; set; }
        /// <summary>
        /// Programs and Programs1 are two sets over two different classes, Program and Program1, so
        /// pick the set whose class fits the query.
        /// </summary>
        public virtual DbSet<Program> Programs { get; set; }
        public virtual DbSet<ProgramDiagnosi> ProgramDiagnosis { get; set; }
        public virtual DbSet<ProgramDrug> ProgramDrugs { get; set; }
        public virtual DbSet<ProgramLabService> ProgramLabServices { get; set; }
        public virtual DbSet<ProgramProfessionalService> ProgramProfessionalServices { get; set; }
        public virtual DbSet<ProgramRadiologyService> ProgramRadiologyServices { get; set; }
        public virtual DbSet<Program1> Programs1 { get; set; }
        public virtual DbSet<ProgramServiceConfig> ProgramServiceConfigs { get; set; }
        public virtual DbSet<ProviderCategory> ProviderCategories { get; set; }
        public virtual DbSet<ProviderDeskOfficer> ProviderDeskOfficers { get; set; }
        public virtual DbSet<ProviderFacility> ProviderFacilities { get; set; }
        public virtual DbSet<ProviderType> ProviderTypes { get; set; }
        public virtual DbSet<RadiologyService> RadiologyServices { get; set; }
        public virtual DbSet<RefferalDetail> RefferalDetails { get; set; }
        /// <summary>
        /// Roles and AspNetRoles are separate sets over different classes, Role and AspNetRole;
        /// choose by class when working with roles.
        /// </summary>
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<RoleMenuItem> RoleMenuItems { get; set; }
        public virtual DbSet<Spouse> Spouses { get; set; }
        public virtual DbSet<SpouseMedicalHistory> SpouseMedicalHistories { get; set; }
        public virtual DbSet<StateOfOrigin> StateOfOrigins { get; set; }
        public virtual DbSet<SubscribedFacility> SubscribedFacilities { get; set; }
        public virtual DbSet<TPADetail> TPADetails { get; set; }
        public virtual DbSet<UsedPremiumPinHistory> UsedPremiumPinHistories { get; set; }
        public virtual DbSet<UserCompany> UserCompanies { get; set; }
        /// <summary>
        /// UserRoles and AspNetUserRoles are separate sets over different classes, UserRole and
        /// AspNetUserRole, so a query on one reads only that class's mapping.
        /// </summary>
        public virtual DbSet<UserRole> UserRoles { get; set; }
        public virtual DbSet<Ward> Wards { get; set; }
    }
}
