/*
 * Maps the application's entity classes onto one relational database through Entity Framework
 * Core. Each DbSet property exposes a table for querying and saving. OnModelCreating adds what
 * naming conventions cannot work out on their own: which navigation pairs with which foreign key
 * when an entity points at the same principal more than once, JSON column conversions, unique and
 * filtered indexes, check constraints, database defaults and delete behaviors. Two static methods
 * stand in for database functions so LINQ queries can call them. Entity Framework calls
 * OnModelCreating once when it first builds the model and caches the result, so changes here alter
 * the database schema only through a new migration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using VelneTix.RobotStatus.Models;
using VelneTix.FenvatoNotification.Models;
using VelneTix.RobotDepartmentTracking.Models;
using VelneTix.RobotLocation.Models;
using VelneTix.FenvatoMarketing.Models;
using VelneTix.FenvatoLanguageModel.Models;
using VelneTix.FenvatoStore.Models;
using VelneTix.Wireguard.Models;
using VelneTix.CircuitDesigner.Models;
using VelneTix.FenvatoArApplication.Models;
using VelneTix.RobotTechnicalService.Models;
using VelneTix.RobotCheckList.Models;
using VelneTix.FenvatoCnc.Models;
using VelneTix.FenvatoRobotProduct.Models;
using VelneTix.FenvatoUserPermission.Models;
using VelneTix.FenvatoMarketingPlanning.Models;
using WeldaVan.Models;
using DorleVel.Models;
using VelneTix.FenvatoUserLoginLog.Models;
using VelneTix.FenvatoVersionChangeLog.Models;
using VelneTix.OpenAiApiKeyManager.Models;
using VelneTix.FenvatoClimateMonitoring.Models;
using VelneTix.FenvatoEmbeddedDebMaker.Models;
using VelneTix.RequestAndSuggestion.Models;
using VelneTix.FenvatoAdvertising.Models;
using VelneTix.FenvatoDescription.Models;
using VelneTix.FenvatoReseller.Models;
using VelneTix.FenvatoAshIotDevice.Models;
using VelneTix.FenvatoPayment.Models;
using VelneTix.FenvatoRobotHardware.Models;
using VelneTix.FenvatoUserPreference.Models;
using VelneTix.FenvatoAvatarRobot.Models;
using VelneTix.FenvatoGame.Models;
using VelneTix.FenvatoTripTracking.Models;
using VelneTix.FenvatoCalendar.Models;
using VelneTix.FenvatoRobotTestDevice.Models;

namespace VelneTix
{
    /// <summary>
    /// The single context type for every module whose model namespace is imported above. One
    /// instance tracks the entities loaded through it until it is disposed.
    /// </summary>
    public class FenvatoDBContext : DbContext
    {
        /// <summary>
        /// The options come from outside, usually from service registration. Typing them to this
        /// context carries the provider and connection settings meant for it. The body is empty
        /// because the base constructor stores the options and all model configuration happens in
        /// OnModelCreating.
        /// </summary>
        public FenvatoDBContext(DbContextOptions<FenvatoDBContext> options) : base(options)
        {

        }

        /// <summary>
        /// By convention each DbSet property name becomes its table name. Renaming a property here
        /// therefore renames the mapped table and needs a migration, while the entity class name
        /// can change without affecting the table.
        /// </summary>
        public DbSet<Company> Company { get; set; }
        public DbSet<User> User { get; set; }
        public DbSet<UserEmailVerification> UserEmailVerification { get; set; }
        public DbSet<RobotCategory> RobotCategory { get; set; }
        public DbSet<RobotType> RobotType { get; set; }
        public DbSet<RobotModel> RobotModel { get; set; }
        public DbSet<Robot> Robot { get; set; }
        public DbSet<SoftwareCategory> SoftwareCategory { get; set; }
        public DbSet<Software> Software { get; set; }
        public DbSet<SoftwareImage> SoftwareImage { get; set; }
        public DbSet<SoftwareVersion> SoftwareVersion { get; set; }
        public DbSet<SoftwareVersionComment> SoftwareVersionComment { get; set; }
        public DbSet<ArosSchema> ArosSchema { get; set; }
        public DbSet<ArosSchemaSoftwareMap> ArosSchemaSoftwareMap { get; set; }
        public DbSet<Aros> Aros { get; set; }
        public DbSet<ArosSoftwareVersionMap> ArosSoftwareVersionMap { get; set; }
        public DbSet<UserApiKey> UserApiKey { get; set; }
        public DbSet<RobotGroup> RobotGroup { get; set; }
        public DbSet<RobotDescription> RobotDescription { get; set; }
        /// <summary>
        /// The type is written with its namespace because, inside namespace VelneTix, a bare
        /// RobotStatus would resolve to the namespace VelneTix.RobotStatus rather than to the
        /// class. RobotDepartmentTracking, RobotTechnicalService, RobotCheckList and
        /// RequestAndSuggestion are qualified below for the same reason.
        /// </summary>
        public DbSet<RobotStatus.Models.RobotStatus> RobotStatus { get; set; }
        public DbSet<RobotStatusStep> RobotStatusStep { get; set; }
        public DbSet<CargoInfo> CargoInfo { get; set; }
        public DbSet<RequiredDeliveryDateChange> RequiredDeliveryDateChange { get; set; }
        public DbSet<Notification> Notification { get; set; }
        public DbSet<NotificationUserMap> NotificationUserMap { get; set; }
        public DbSet<PatronMobilSubscriber> PatronMobilSubscriber { get; set; }
        public DbSet<WebPushSubscriber> WebPushSubscriber { get; set; }
        public DbSet<Department> Department { get; set; }
        public DbSet<RobotDepartmentTracking.Models.RobotDepartmentTracking> RobotDepartmentTracking { get; set; }
        public DbSet<RobotDepartmentTrackingComment> RobotDepartmentTrackingComment { get; set; }
        public DbSet<RobotDepartmentTrackingFile> RobotDepartmentTrackingFile { get; set; }
        public DbSet<Country> Country { get; set; }
        public DbSet<City> City { get; set; }
        public DbSet<StaticLocation> StaticLocation { get; set; }
        public DbSet<DynamicLocation> DynamicLocation { get; set; }
        public DbSet<RobotSalesInfo> RobotSalesInfo { get; set; }
        public DbSet<RobotDeliveryInfo> RobotDeliveryInfo { get; set; }
        public DbSet<RobotDeliveryInfoFile> RobotDeliveryInfoFile { get; set; }
        public DbSet<RobotWarrantyInfo> RobotWarrantyInfo { get; set; }
        public DbSet<Language> Language { get; set; }
        public DbSet<LanguageModel> LanguageModel { get; set; }
        public DbSet<LanguageModelVersion> LanguageModelVersion { get; set; }
        public DbSet<StoreProductCategory> StoreProductCategory { get; set; }
        public DbSet<StoreProduct> StoreProduct { get; set; }
        public DbSet<StoreProductImage> StoreProductImage { get; set; }
        public DbSet<TemplateStoreProductVersion> TemplateStoreProductVersion { get; set; }
        public DbSet<MusicStoreProductVersion> MusicStoreProductVersion { get; set; }
        public DbSet<GifStoreProductVersion> GifStoreProductVersion { get; set; }
        public DbSet<AppStoreProductVersion> AppStoreProductVersion { get; set; }
        public DbSet<PromptStoreProductVersion> PromptStoreProductVersion { get; set; }
        public DbSet<StoreSpotlight> StoreSpotlight { get; set; }
        public DbSet<StoreCollection> StoreCollection { get; set; }
        public DbSet<StoreCollectionStoreProductMap> StoreCollectionStoreProductMap { get; set; }
        public DbSet<StoreProductRobotModelMap> StoreProductRobotModelMap { get; set; }
        public DbSet<StoreProductCategoryMap> StoreProductCategoryMap { get; set; }
        public DbSet<PurchasedStoreProduct> PurchasedStoreProduct { get; set; }
        public DbSet<StorePayment> StorePayment { get; set; }
        public DbSet<StoreSetting> StoreSetting { get; set; }
        public DbSet<WireguardClient> WireguardClient { get; set; }
        public DbSet<CircuitDesignerPackageCategory> CircuitDesignerPackageCategory { get; set; }
        public DbSet<CircuitDesignerPackageType> CircuitDesignerPackageType { get; set; }
        public DbSet<CircuitDesignerPackage> CircuitDesignerPackage { get; set; }
        public DbSet<CircuitDesignerPackageRobotType> CircuitDesignerPackageRobotType { get; set; }
        public DbSet<CircuitDesignerCompanyDirectory> CircuitDesignerCompanyDirectory { get; set; }
        public DbSet<CircuitDesignerUserDirectory> CircuitDesignerUserDirectory { get; set; }
        public DbSet<Circuit> Circuit { get; set; }
        public DbSet<CircuitRobotType> CircuitRobotType { get; set; }
        public DbSet<CompanyCircuitMap> CompanyCircuitMap { get; set; }
        public DbSet<UserCircuitMap> UserCircuitMap { get; set; }
        public DbSet<CircuitDesignerSystemVariable> CircuitDesignerSystemVariable { get; set; }
        public DbSet<SharedCircuit> SharedCircuit { get; set; }
        public DbSet<Application> Application { get; set; }
        public DbSet<ApplicationImage> ApplicationImage { get; set; }
        public DbSet<ApplicationVersion> ApplicationVersion { get; set; }
        public DbSet<ApplicationVersionComment> ApplicationVersionComment { get; set; }
        public DbSet<RobotTechnicalServiceRequest> RobotTechnicalServiceRequest { get; set; }
        public DbSet<RobotTechnicalService.Models.RobotTechnicalService> RobotTechnicalService { get; set; }
        public DbSet<RobotTechnicalServiceProcess> RobotTechnicalServiceProcess { get; set; }
        public DbSet<RobotTechnicalServiceReceivedMeterial> RobotTechnicalServiceReceivedMeterial { get; set; }
        public DbSet<RobotTechnicalServiceRequestReceivedMeterialFile> RobotTechnicalServiceRequestReceivedMeterialFile { get; set; }
        public DbSet<RobotTechnicalServiceRequestFile> RobotTechnicalServiceRequestFile { get; set; }
        public DbSet<RobotTechnicalServiceSetting> RobotTechnicalServiceSetting { get; set; }
        public DbSet<RobotTechnicalServiceOperation> RobotTechnicalServiceOperation { get; set; }
        public DbSet<RobotTechnicalServiceExchangeRate> RobotTechnicalServiceExchangeRate { get; set; }
        public DbSet<RobotTechnicalServiceMonthlyExchangeRate> RobotTechnicalServiceMonthlyExchangeRate { get; set; }
        public DbSet<RobotTechnicalServiceProblemSource> RobotTechnicalServiceProblemSource { get; set; }
        public DbSet<RobotTechnicalServiceRequestProblemSource> RobotTechnicalServiceRequestProblemSource { get; set; }
        public DbSet<RobotTechnicalServiceNotification> RobotTechnicalServiceNotification { get; set; }
        public DbSet<RobotCheckListSchema> RobotCheckListSchema { get; set; }
        public DbSet<RobotCheckListSchemaItem> RobotCheckListSchemaItem { get; set; }
        public DbSet<RobotCheckListSchemaDependency> RobotCheckListSchemaDependency { get; set; }
        public DbSet<RobotCheckListSchemaItemDependency> RobotCheckListSchemaItemDependency { get; set; }
        public DbSet<RobotCheckListRecipe> RobotCheckListRecipe { get; set; }
        public DbSet<RobotCheckList.Models.RobotCheckList> RobotCheckList { get; set; }
        public DbSet<RobotCheckListItem> RobotCheckListItem { get; set; }
        public DbSet<RobotCheckListItemState> RobotCheckListItemState { get; set; }
        public DbSet<RobotCheckListComment> RobotCheckListComment { get; set; }
        public DbSet<RobotCheckListItemComment> RobotCheckListItemComment { get; set; }
        public DbSet<RobotCheckListCommentFile> RobotCheckListCommentFile { get; set; }
        public DbSet<RobotCheckListItemCommentFile> RobotCheckListItemCommentFile { get; set; }
        public DbSet<Cnc> Cnc { get; set; }
        public DbSet<CncHealth> CncHealth { get; set; }
        public DbSet<CncStatus> CncStatus { get; set; }
        public DbSet<CncShift> CncShift { get; set; }
        public DbSet<CncMaintenance> CncMaintenance { get; set; }
        public DbSet<RobotProduct> RobotProduct { get; set; }
        public DbSet<RobotProductDetail> RobotProductDetail { get; set; }
        public DbSet<RobotProductDetailMovements> RobotProductDetailMovements { get; set; }
        public DbSet<RobotOffer> RobotOffer { get; set; }
        public DbSet<RobotOfferDetail> RobotOfferDetail { get; set; }
        public DbSet<RobotOfferDescription> RobotOfferDescription { get; set; }
        public DbSet<RobotOfferDetailStock> RobotOfferDetailStock { get; set; }
        public DbSet<RobotOfferFile> RobotOfferFile { get; set; }
        public DbSet<RobotProductOffer> RobotProductOffer { get; set; }
        public DbSet<RobotProductOfferDetail> RobotProductOfferDetail { get; set; }
        public DbSet<RobotProductOfferAcknowledgment> RobotProductOfferAcknowledgment { get; set; }
        public DbSet<RobotOfferDescriptionDetail> RobotOfferDescriptionDetail { get; set; }
        public DbSet<RobotOfferPersonel> RobotOfferPersonel { get; set; }
        public DbSet<RobotOfferSpecialCode> RobotOfferSpecialCode { get; set; }
        public DbSet<Permission> Permission { get; set; }
        public DbSet<UserPermission> UserPermission { get; set; }
        public DbSet<MarketingPlanningConfig> MarketingPlanningConfig { get; set; }
        public DbSet<MarketingPlanningCity> MarketingPlanningCity { get; set; }
        public DbSet<MarketingPlanningCityInfo> MarketingPlanningCityInfo { get; set; }
        public DbSet<MarketingPlanningTargetPlan> MarketingPlanningTargetPlan { get; set; }
        public DbSet<MarketingPlanningRentalTargetDetail> MarketingPlanningRentalTargetDetail { get; set; }
        public DbSet<MarketingPlanningSalesTargetDetail> MarketingPlanningSalesTargetDetail { get; set; }
        public DbSet<MarketingPlanningRegion> MarketingPlanningRegion { get; set; }
        public DbSet<MarketingPlanningRegionCode> MarketingPlanningRegionCode { get; set; }
        public DbSet<FenvatoReport> FenvatoReport { get; set; }
        public DbSet<FenvatoReportUserMap> FenvatoReportUserMap { get; set; }
        /// <summary>
        /// The Drp sets hold visit points, vehicles, routes and route steps, each linked to
        /// personnel and vehicles through separate map tables. RobotOffer has a filtered unique
        /// index on DrpVisitPointID, configured in OnModelCreating.
        /// </summary>
        public DbSet<DrpVisitPoint> DrpVisitPoint { get; set; }
        public DbSet<DrpVehicle> DrpVehicle { get; set; }
        public DbSet<DrpVisitPointPersonel> DrpVisitPointPersonel { get; set; }
        public DbSet<DrpVisitPointRobot> DrpVisitPointRobot { get; set; }
        public DbSet<DrpVisitPointVehicle> DrpVisitPointVehicle { get; set; }
        public DbSet<DrpRoute> DrpRoute { get; set; }
        public DbSet<DrpRouteStep> DrpRouteStep { get; set; }
        public DbSet<DrpRoutePersonel> DrpRoutePersonel { get; set; }
        public DbSet<DrpRouteVehicle> DrpRouteVehicle { get; set; }
        public DbSet<DrpStandardCost> DrpStandardCost { get; set; }
        public DbSet<UserLoginLog> UserLoginLog { get; set; }
        public DbSet<VersionChangeLog> VersionChangeLog { get; set; }
        public DbSet<VersionChangeLogDescription> VersionChangeLogDescription { get; set; }
        public DbSet<CompanyOpenAiInfo> CompanyOpenAiInfo { get; set; }
        public DbSet<RobotOpenAiApiKey> RobotOpenAiApiKey { get; set; }
        public DbSet<AssistantOpenAiApiKey> AssistantOpenAiApiKey { get; set; }
        public DbSet<ClimateDeviceData> ClimateDeviceData { get; set; }
        public DbSet<FirmwareHexFile> FirmwareHexFile { get; set; }
        public DbSet<SoftwareVersionHexMap> SoftwareVersionHexMap { get; set; }
        public DbSet<RequestAndSuggestion.Models.RequestAndSuggestion> RequestAndSuggestion { get; set; }
        public DbSet<RequestAndSuggestionComment> RequestAndSuggestionComment { get; set; }
        public DbSet<AdvertisingCategory> AdvertisingCategory { get; set; }
        public DbSet<AdvertisingFile> AdvertisingFile { get; set; }
        public DbSet<AdvertisingPermission> AdvertisingPermission { get; set; }
        public DbSet<DescriptionDefinition> DescriptionDefinition { get; set; }
        public DbSet<Reseller> Reseller { get; set; }
        public DbSet<ResellerStatus> ResellerStatus { get; set; }
        public DbSet<ResellerDescription> ResellerDescription { get; set; }
        public DbSet<ResellerAuthorizedPerson> ResellerAuthorizedPerson { get; set; }
        public DbSet<ResellerFile> ResellerFile { get; set; }
        public DbSet<ResellerStatusHistory> ResellerStatusHistory { get; set; }
        public DbSet<ResellerMailTemplate> ResellerMailTemplate { get; set; }
        public DbSet<ResellerRegionalPersonel> ResellerRegionalPersonel { get; set; }
        public DbSet<ResellerRegionalPersonelScope> ResellerRegionalPersonelScope { get; set; }
        public DbSet<ResellerDocumentTemplate> ResellerDocumentTemplate { get; set; }
        public DbSet<ResellerDocumentIssue> ResellerDocumentIssue { get; set; }
        public DbSet<ResellerPackageDefinition> ResellerPackageDefinition { get; set; }
        public DbSet<ResellerCertificateDefinition> ResellerCertificateDefinition { get; set; }
        public DbSet<ResellerPersonelCertificate> ResellerPersonelCertificate { get; set; }
        public DbSet<Organization> Organization { get; set; }
        public DbSet<OrganizationTargetScope> OrganizationTargetScope { get; set; }
        public DbSet<OrganizationRegistration> OrganizationRegistration { get; set; }
        public DbSet<OrganizationParticipant> OrganizationParticipant { get; set; }
        public DbSet<OrganizationParticipantAttendance> OrganizationParticipantAttendance { get; set; }
        public DbSet<ResellerRequest> ResellerRequest { get; set; }
        public DbSet<ResellerRequestFile> ResellerRequestFile { get; set; }
        public DbSet<ResellerAnnouncement> ResellerAnnouncement { get; set; }
        public DbSet<ResellerAnnouncementTargetScope> ResellerAnnouncementTargetScope { get; set; }
        public DbSet<ResellerAnnouncementFile> ResellerAnnouncementFile { get; set; }
        public DbSet<ResellerAnnouncementRead> ResellerAnnouncementRead { get; set; }
        public DbSet<ResellerMailLog> ResellerMailLog { get; set; }
        public DbSet<ResellerCargo> ResellerCargo { get; set; }
        public DbSet<ResellerCargoItem> ResellerCargoItem { get; set; }
        public DbSet<ResellerCargoStatusHistory> ResellerCargoStatusHistory { get; set; }
        public DbSet<ResellerCargoContentTemplate> ResellerCargoContentTemplate { get; set; }
        public DbSet<ResellerCargoContentTemplateItem> ResellerCargoContentTemplateItem { get; set; }
        public DbSet<AshDevice> AshDevice { get; set; }
        public DbSet<AshDeviceUser> AshDeviceUser { get; set; }
        public DbSet<Payment> Payment { get; set; }
        public DbSet<PaymentCallbackLog> PaymentCallbackLog { get; set; }
        public DbSet<PaymentBilling> PaymentBilling { get; set; }
        public DbSet<RobotHardwareType> RobotHardwareType { get; set; }
        public DbSet<RobotHardware> RobotHardware { get; set; }
        public DbSet<RobotHardwareRobotMap> RobotHardwareRobotMap { get; set; }
        public DbSet<RobotHardwareRobotModelMap> RobotHardwareRobotModelMap { get; set; }
        public DbSet<MenuDefinition> MenuDefinition { get; set; }
        public DbSet<UserFavoriteMenu> UserFavoriteMenu { get; set; }
        public DbSet<UserWidgetLayout> UserWidgetLayout { get; set; }
        public DbSet<AvatarRobotDevice> AvatarRobotDevice { get; set; }
        public DbSet<AvatarRobotAppBuild> AvatarRobotAppBuild { get; set; }
        public DbSet<AvatarRobotSession> AvatarRobotSession { get; set; }
        public DbSet<AvatarRobotScan> AvatarRobotScan { get; set; }
        public DbSet<AvatarRobotIncomingCall> AvatarRobotIncomingCall { get; set; }
        public DbSet<AvatarRobotConnection> AvatarRobotConnection { get; set; }
        public DbSet<AvatarRobotConnectionSubsystem> AvatarRobotConnectionSubsystem { get; set; }
        public DbSet<AvatarRobotConnectionEvent> AvatarRobotConnectionEvent { get; set; }
        public DbSet<AvatarRobotConnectionQualitySample> AvatarRobotConnectionQualitySample { get; set; }
        public DbSet<GameApplication> GameApplication { get; set; }
        public DbSet<GameBadge> GameBadge { get; set; }
        public DbSet<GameMission> GameMission { get; set; }
        public DbSet<CompanyGameBadge> CompanyGameBadge { get; set; }
        public DbSet<CompanyGameMissionMap> CompanyGameMissionMap { get; set; }
        public DbSet<UserGameMissionMap> UserGameMissionMap { get; set; }
        public DbSet<CompanyTotalPoint> CompanyTotalPoint { get; set; }
        public DbSet<UserTotalPoint> UserTotalPoint { get; set; }
        public DbSet<UserGameLevel> UserGameLevel { get; set; }
        public DbSet<GameApplicationLevel> GameApplicationLevel { get; set; }
        public DbSet<UserGameApplicationTotalPoint> UserGameApplicationTotalPoint { get; set; }
        public DbSet<UserGameApplicationLevel> UserGameApplicationLevel { get; set; }
        public DbSet<TripTracking> TripTracking { get; set; }
        public DbSet<TripTrackingPersonel> TripTrackingPersonel { get; set; }
        public DbSet<TripTrackingLocation> TripTrackingLocation { get; set; }
        public DbSet<TripTrackingActivity> TripTrackingActivity { get; set; }
        public DbSet<TripTrackingExpense> TripTrackingExpense { get; set; }
        public DbSet<TripTrackingExpenseFile> TripTrackingExpenseFile { get; set; }
        public DbSet<TripTrackingGroup> TripTrackingGroup { get; set; }
        public DbSet<CalendarEvent> CalendarEvent { get; set; }
        public DbSet<CalendarEventPersonel> CalendarEventPersonel { get; set; }
        public DbSet<CalendarEventRobot> CalendarEventRobot { get; set; }
        public DbSet<CalendarEventVehicle> CalendarEventVehicle { get; set; }
        public DbSet<CalendarEventDescription> CalendarEventDescription { get; set; }
        public DbSet<RobotVibrationTest> RobotVibrationTest { get; set; }

        /// <summary>
        /// Maps a static method onto the database function find_serialno in schema Fenvato. Called
        /// inside a LINQ-to-Entities query, it becomes a SQL function call and the int comes from
        /// the database. The C# body never runs in that case.
        /// </summary>
        [DbFunction("find_serialno", "Fenvato")]
        public static int FindSerialNo(String uniqueid)
        {
            // Reached only when the method is called outside a translated query, for example on
            // data already loaded into memory. Such calls fail with this exception rather than
            // returning a value.
            throw new NotImplementedException();
        }

        /// <summary>
        /// The same kind of mapping for to_lower_tr, but with no schema named. The function is
        /// therefore referenced without a schema qualifier and must be resolvable in the database's
        /// default lookup. It can only be used inside queries the provider translates.
        /// </summary>
        [DbFunction("to_lower_tr")]
        public static string ToLowerTr(string p_text)
        {
            // Like FindSerialNo, this body exists only to satisfy the compiler. Any client-side
            // call throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs once per model build, before any query or save. Most calls below fall into a few
        /// kinds: relationship pairing, value conversion, indexes, check constraints and defaults.
        /// Calls for different entities or different navigations do not depend on their order.
        /// Every name used in the raw SQL index filters must match the stored column name exactly,
        /// including case, because the filter text reaches the database unchanged.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // One-to-one link between Payment and PaymentBilling. The foreign key sits on
            // PaymentBilling, so each billing row points to one payment. Cascade means deleting a
            // Payment also deletes its billing row, rather than leaving a dangling key or blocking
            // the delete.
            modelBuilder.Entity<PaymentBilling>()
                .HasOne(b => b.Payment)
                .WithOne(p => p.Billing)
                .HasForeignKey<PaymentBilling>(b => b.PaymentID)
                .OnDelete(DeleteBehavior.Cascade);

            // Distros is a collection of enum values stored in a single column. The converter
            // turns the collection into JSON text on save and back into a collection on load.
            var converter = new Converters.EnumCollectionJsonValueConverter<SoftwareVersionDistro>();
            var comparer = new Converters.CollectionValueComparer<SoftwareVersionDistro>();
            // The value comparer matters because the column holds a converted collection. Without
            // it, change tracking compares collection references, so adding an item to an existing
            // Distros list in place would not be detected and SaveChanges would skip the update.
            // The comparer compares contents instead.
            modelBuilder.Entity<SoftwareVersion>()
                .Property(b => b.Distros)
                .HasConversion(converter)
                .Metadata.SetValueComparer(comparer);

            // RobotDepartmentTracking references Department twice, as Department and as
            // OutgoingDepartment. Conventions cannot tell which inverse collection goes with which
            // key, so each pairing is spelled out. Without this, model building would fail or wire
            // the wrong collection.
            modelBuilder.Entity<RobotDepartmentTracking.Models.RobotDepartmentTracking>()
                .HasOne(rdt => rdt.Department)
                .WithMany(d => d.RobotDepartmentTrackings)
                .HasForeignKey(rdt => rdt.DepartmentID);

            // Second Department relationship. Rows reached through
            // Department.OutgoingRobotDepartmentTrackings are the ones whose OutgoingDepartmentID
            // points at that department.
            modelBuilder.Entity<RobotDepartmentTracking.Models.RobotDepartmentTracking>()
                .HasOne(rdt => rdt.OutgoingDepartment)
                .WithMany(d => d.OutgoingRobotDepartmentTrackings)
                .HasForeignKey(rdt => rdt.OutgoingDepartmentID);

            // These key-like columns are never generated by the database. The caller must assign
            // the value before inserting, typically the ID of the robot or robot status the row
            // belongs to. Leaving it at zero does not make the database pick one.
            modelBuilder.Entity<CargoInfo>().Property(x => x.RobotStatusID).ValueGeneratedNever();
            modelBuilder.Entity<DynamicLocation>().Property(x => x.RobotID).ValueGeneratedNever();
            modelBuilder.Entity<StaticLocation>().Property(x => x.RobotID).ValueGeneratedNever();
            modelBuilder.Entity<RobotSalesInfo>().Property(x => x.RobotID).ValueGeneratedNever();
            modelBuilder.Entity<RobotWarrantyInfo>().Property(r => r.RobotID).ValueGeneratedNever();

            // Circuit has two foreign keys to User, for the creator and the last updater. Each is
            // paired with its own collection on User so the two sets stay separate. The same
            // create/update pairing is repeated below for RobotDescription, the report,
            // advertising, reseller, organization, calendar, company, robot and user entities.
            modelBuilder.Entity<Circuit>()
                .HasOne(rdt => rdt.CreateUser)
                .WithMany(d => d.CircuitCreates)
                .HasForeignKey(rdt => rdt.CreateUserID);

            modelBuilder.Entity<Circuit>()
                .HasOne(rdt => rdt.UpdateUser)
                .WithMany(d => d.CircuitUpdates)
                .HasForeignKey(rdt => rdt.UpdateUserID);

            // Tags is stored as a JSON array in one text column. For example, a string array with
            // "a" and "b" is saved as ["a","b"] and parsed back into a string array on load. The
            // null options cast selects the serializer's default settings and picks the overload
            // that takes options.
            modelBuilder.Entity<Permission>()
                .Property(u => u.Tags)
                .HasConversion(
                    v => System.Text.Json.JsonSerializer.Serialize(v, (System.Text.Json.JsonSerializerOptions)null),
                    v => System.Text.Json.JsonSerializer.Deserialize<string[]>(v, (System.Text.Json.JsonSerializerOptions)null)
                );

            // UserTypes is stored the same way. With default serializer settings, enum values are
            // written as their numbers, not their names. Renumbering or reordering UserType
            // members would therefore change the meaning of rows already stored.
            modelBuilder.Entity<Permission>()
                .Property(u => u.UserTypes)
                .HasConversion(
                    v => System.Text.Json.JsonSerializer.Serialize(v, (System.Text.Json.JsonSerializerOptions)null),
                    v => System.Text.Json.JsonSerializer.Deserialize<UserType[]>(v, (System.Text.Json.JsonSerializerOptions)null)
                );

            // VisiblePanelTypes uses the same JSON conversion. As with UserTypes, stored rows hold
            // the numeric enum values.
            modelBuilder.Entity<RobotProduct>()
                .Property(u => u.VisiblePanelTypes)
                .HasConversion(
                    v => System.Text.Json.JsonSerializer.Serialize(v, (System.Text.Json.JsonSerializerOptions)null),
                    v => System.Text.Json.JsonSerializer.Deserialize<RobotProductPanelType[]>(v, (System.Text.Json.JsonSerializerOptions)null)
                );

            // Unique per region and code, but only among rows not soft-deleted. A deleted row with
            // code X in region 5 therefore does not block creating a new code X in region 5. Two
            // live rows with the same pair are rejected by the database when saved.
            modelBuilder.Entity<MarketingPlanningRegionCode>()
                .HasIndex(x => new { x.MarketingPlanningRegionID, x.Code })
                .IsUnique()
                .HasFilter("\"IsDeleted\" = false");

            // RobotOfferFile and RobotOfferSpecialCode each reference User twice, through
            // CreatedUserId and ModifiedUserId. Each key is tied to its own collection on User.
            modelBuilder.Entity<RobotOfferFile>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.RobotOfferFileCreatedUsers)
                .HasForeignKey(x => x.CreatedUserId);

            modelBuilder.Entity<RobotOfferFile>()
                .HasOne(x => x.ModifiedUser)
                .WithMany(u => u.RobotOfferFileModifiedUsers)
                .HasForeignKey(x => x.ModifiedUserId);

            modelBuilder.Entity<RobotOfferSpecialCode>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.RobotOfferSpecialCodeCreatedUsers)
                .HasForeignKey(x => x.CreatedUserId);

            modelBuilder.Entity<RobotOfferSpecialCode>()
               .HasOne(x => x.ModifiedUser)
               .WithMany(u => u.RobotOfferSpecialCodeModifiedUsers)
               .HasForeignKey(x => x.ModifiedUserId);

            // At most one live offer may point to a given visit point. Offers with no visit point
            // and soft-deleted offers fall outside the filter, so any number of them can coexist.
            modelBuilder.Entity<RobotOffer>()
                .HasIndex(x => x.DrpVisitPointID)
                .IsUnique()
                .HasFilter("\"DrpVisitPointID\" IS NOT NULL AND \"IsDeleted\" = false");

            // The database supplies this column's default. Entity Framework leaves out a property
            // that still holds its CLR default, null for a string, so an offer saved without
            // IntermediaryTitle receives the database default. Any value set in code is sent as
            // written.
            modelBuilder.Entity<RobotOffer>()
                .Property(x => x.IntermediaryTitle)
                .HasDefaultValue("Sample Corporation");

            modelBuilder.Entity<RobotDescription>()
                .HasOne(rdt => rdt.CreateUser)
                .WithMany(d => d.RobotDescriptionCreates)
                .HasForeignKey(rdt => rdt.CreateUserID);

            modelBuilder.Entity<RobotDescription>()
                .HasOne(rdt => rdt.UpdateUser)
                .WithMany(d => d.RobotDescriptionUpdates)
                .HasForeignKey(rdt => rdt.UpdateUserID);

            // Registers the same function explicitly, with the name and schema that also appear on
            // its attribute. The lambda only identifies which method is meant; default is never
            // evaluated as a real argument.
            modelBuilder.HasDbFunction(() => FindSerialNo(default))
                .HasName("find_serialno")
                .HasSchema("Fenvato");

            // The report type is named with its namespace here so the configuration targets the
            // class from WeldaVan.Models. Its creator and updater keys are paired with separate
            // User collections.
            modelBuilder.Entity<WeldaVan.Models.FenvatoReport>()
                .HasOne(rdt => rdt.CreateUser)
                .WithMany(d => d.FenvatoReportCreates)
                .HasForeignKey(rdt => rdt.CreateUserID);

            modelBuilder.Entity<WeldaVan.Models.FenvatoReport>()
                .HasOne(rdt => rdt.UpdateUser)
                .WithMany(d => d.FenvatoReportUpdates)
                .HasForeignKey(rdt => rdt.UpdateUserID);

            // Version numbers are unique within one product. The five store version types are
            // separate tables, so the rule applies per table: a product may reuse a version number
            // across different version kinds.
            modelBuilder.Entity<TemplateStoreProductVersion>()
                .HasIndex(x => new { x.StoreProductID, x.Version })
                .IsUnique();

            modelBuilder.Entity<MusicStoreProductVersion>()
                .HasIndex(x => new { x.StoreProductID, x.Version })
                .IsUnique();

            modelBuilder.Entity<GifStoreProductVersion>()
                .HasIndex(x => new { x.StoreProductID, x.Version })
                .IsUnique();

            modelBuilder.Entity<AppStoreProductVersion>()
                .HasIndex(x => new { x.StoreProductID, x.Version })
                .IsUnique();

            modelBuilder.Entity<PromptStoreProductVersion>()
                .HasIndex(x => new { x.StoreProductID, x.Version })
                .IsUnique();

            // Map table between products and categories. The unique pair stops the same product
            // from being linked to the same category twice.
            modelBuilder.Entity<StoreProductCategoryMap>()
                .HasIndex(x => new { x.StoreProductID, x.StoreProductCategoryID })
                .IsUnique();

            // One live standard cost row per year. Soft-deleted rows are outside the filter, so a
            // year's row can be deleted and a replacement inserted.
            modelBuilder.Entity<DrpStandardCost>()
                .HasIndex(c => c.Year)
                .IsUnique()
                .HasFilter("\"IsDeleted\" = false");

            // Prevents linking the same firmware hex file to the same software version more than
            // once.
            modelBuilder.Entity<SoftwareVersionHexMap>()
                .HasIndex(x => new { x.SoftwareVersionID, x.FirmwareHexFileID })
                .IsUnique();

            // Advertising categories and files each carry creator and updater keys to User, paired
            // explicitly as elsewhere.
            modelBuilder.Entity<AdvertisingCategory>()
                .HasOne(x => x.CreateUser)
                .WithMany(u => u.AdvertisingCategoryCreates)
                .HasForeignKey(x => x.CreateUserID);

            modelBuilder.Entity<AdvertisingCategory>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.AdvertisingCategoryUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            modelBuilder.Entity<AdvertisingFile>()
                .HasOne(x => x.CreateUser)
                .WithMany(u => u.AdvertisingFileCreates)
                .HasForeignKey(x => x.CreateUserID);

            modelBuilder.Entity<AdvertisingFile>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.AdvertisingFileUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            // AdvertisingPermission has a single User navigation whose key is UserID, mapped to
            // User.AdvertisingPermissions.
            modelBuilder.Entity<AdvertisingPermission>()
                .HasOne(x => x.User)
                .WithMany(u => u.AdvertisingPermissions)
                .HasForeignKey(x => x.UserID);

            // A permission row targets either a category or a file. This index makes the
            // user-and-category pair unique only for live rows where a category is set.
            modelBuilder.Entity<AdvertisingPermission>()
                .HasIndex(x => new { x.UserID, x.AdvertisingCategoryID })
                .IsUnique()
                .HasFilter("\"AdvertisingCategoryID\" IS NOT NULL AND \"IsDeleted\" = false");

            // The matching rule for files: one live permission per user and file. Rows that carry
            // only a category are not constrained by this index.
            modelBuilder.Entity<AdvertisingPermission>()
                .HasIndex(x => new { x.UserID, x.AdvertisingFileID })
                .IsUnique()
                .HasFilter("\"AdvertisingFileID\" IS NOT NULL AND \"IsDeleted\" = false");

            // A request or suggestion has an owning user and a separate updating user, so both
            // relationships are named explicitly.
            modelBuilder.Entity<RequestAndSuggestion.Models.RequestAndSuggestion>()
                .HasOne(x => x.User)
                .WithMany(u => u.RequestAndSuggestions)
                .HasForeignKey(x => x.UserID);

            modelBuilder.Entity<RequestAndSuggestion.Models.RequestAndSuggestion>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.RequestAndSuggestionUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            // Technical service requests and technical service records follow the same
            // owner-plus-updater pattern.
            modelBuilder.Entity<RobotTechnicalServiceRequest>()
                .HasOne(x => x.User)
                .WithMany(u => u.RobotTechnicalServiceRequests)
                .HasForeignKey(x => x.UserID);

            modelBuilder.Entity<RobotTechnicalServiceRequest>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.RobotTechnicalServiceRequestUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            modelBuilder.Entity<RobotTechnicalService.Models.RobotTechnicalService>()
                .HasOne(x => x.User)
                .WithMany(u => u.RobotTechnicalServices)
                .HasForeignKey(x => x.UserID);

            modelBuilder.Entity<RobotTechnicalService.Models.RobotTechnicalService>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.RobotTechnicalServiceUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            // One exchange rate row per currency. There is no filter, so every row counts toward
            // the uniqueness.
            modelBuilder.Entity<RobotTechnicalServiceExchangeRate>()
                .HasIndex(x => x.Currency)
                .IsUnique();

            // Check constraints are part of the table definition and are enforced by the database
            // itself, whichever code writes the row.
            modelBuilder.Entity<RobotTechnicalServiceMonthlyExchangeRate>().ToTable(t =>
            {
                // Rejects any month outside 1 to 12. Saving a row with Month 13 fails at the
                // database and surfaces as an exception from SaveChanges.
                t.HasCheckConstraint(
                    "CK_RobotTechnicalServiceMonthlyExchangeRate_Month",
                    "\"Month\" BETWEEN 1 AND 12");
                // Rejects zero or negative rates, so later division by the rate never meets zero
                // from this table.
                t.HasCheckConstraint(
                    "CK_RobotTechnicalServiceMonthlyExchangeRate_Rate",
                    "\"Rate\" > 0");
            });

            // At most one monthly rate per currency, year and month. For example, a second row for
            // the same currency in year Y, month 3 is refused.
            modelBuilder.Entity<RobotTechnicalServiceMonthlyExchangeRate>()
                .HasIndex(x => new { x.Currency, x.Year, x.Month })
                .IsUnique();

            // The database fills CreateDate with its current time when the insert omits it. Entity
            // Framework omits a DateTime left at its default value, so a new process row saved
            // without setting CreateDate gets the server's time.
            modelBuilder.Entity<RobotTechnicalServiceProcess>()
                  .Property(x => x.CreateDate)
                  .HasDefaultValueSql("now()");

            // Reseller references itself through two separate hierarchies. ParentReseller with
            // SubResellers is one. UpperMainReseller with SubMainResellers is the other.
            modelBuilder.Entity<Reseller>()
                .HasOne(x => x.ParentReseller)
                .WithMany(u => u.SubResellers)
                .HasForeignKey(x => x.ParentResellerID);

            // Second self-reference. Its key and collections are kept apart from the parent
            // hierarchy, so a reseller can have different rows in each role.
            modelBuilder.Entity<Reseller>()
                .HasOne(x => x.UpperMainReseller)
                .WithMany(u => u.SubMainResellers)
                .HasForeignKey(x => x.UpperMainResellerID);

            // Reseller files record a creator and an updater, each tied to its own User
            // collection.
            modelBuilder.Entity<ResellerFile>()
                .HasOne(x => x.CreateUser)
                .WithMany(u => u.ResellerFileCreates)
                .HasForeignKey(x => x.CreateUserID);

            modelBuilder.Entity<ResellerFile>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.ResellerFileUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            // Non-unique composite index for reading a reseller's status history. The ResellerID
            // prefix serves lookups by reseller, and ChangeDate orders the entries within it.
            modelBuilder.Entity<ResellerStatusHistory>()
                .HasIndex(x => new { x.ResellerID, x.ChangeDate });

            // A user can appear in at most one ResellerAuthorizedPerson row. There is no
            // soft-delete filter, so deleted rows count too.
            modelBuilder.Entity<ResellerAuthorizedPerson>()
                .HasIndex(x => x.UserID)
                .IsUnique();

            // Package codes are unique across all rows, deleted or not.
            modelBuilder.Entity<ResellerPackageDefinition>()
                .HasIndex(x => x.Code)
                .IsUnique();

            // Regional personnel have three links to User: the person, the creator and the
            // updater. Each needs an explicit pairing.
            modelBuilder.Entity<ResellerRegionalPersonel>()
                .HasOne(x => x.User)
                .WithMany(u => u.ResellerRegionalPersonels)
                .HasForeignKey(x => x.UserID);

            modelBuilder.Entity<ResellerRegionalPersonel>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerRegionalPersonelCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerRegionalPersonel>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.ResellerRegionalPersonelUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // Document templates, certificate definitions, description definitions and package
            // definitions each carry creator and updater keys, configured in the pairs that
            // follow.
            modelBuilder.Entity<ResellerDocumentTemplate>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerDocumentTemplateCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerDocumentTemplate>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.ResellerDocumentTemplateUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            modelBuilder.Entity<ResellerCertificateDefinition>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerCertificateDefinitionCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerCertificateDefinition>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.ResellerCertificateDefinitionUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            modelBuilder.Entity<DescriptionDefinition>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.DescriptionDefinitionCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<DescriptionDefinition>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.DescriptionDefinitionUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            modelBuilder.Entity<ResellerPackageDefinition>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerPackageDefinitionCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerPackageDefinition>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.ResellerPackageDefinitionUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // Restrict blocks deleting an authorized person who still has certificates. The delete
            // fails instead of removing the certificates with it.
            modelBuilder.Entity<ResellerPersonelCertificate>()
                .HasOne(x => x.ResellerAuthorizedPerson)
                .WithMany(p => p.ResellerPersonelCertificates)
                .HasForeignKey(x => x.ResellerAuthorizedPersonID)
                .OnDelete(DeleteBehavior.Restrict);

            // Non-unique lookup index by reseller and certificate definition. One reseller may
            // hold several certificates of the same definition.
            modelBuilder.Entity<ResellerPersonelCertificate>()
                .HasIndex(x => new { x.ResellerID, x.ResellerCertificateDefinitionID });

            modelBuilder.Entity<ResellerPersonelCertificate>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerPersonelCertificateCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerPersonelCertificate>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.ResellerPersonelCertificateUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // Organizations, registrations, participants and attendance records each carry creator
            // and updater keys to User, paired explicitly.
            modelBuilder.Entity<Organization>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.OrganizationCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<Organization>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.OrganizationUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            modelBuilder.Entity<OrganizationRegistration>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.OrganizationRegistrationCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<OrganizationRegistration>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.OrganizationRegistrationUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // Restrict here means an authorized person referenced by organization participants
            // cannot be deleted while those rows exist.
            modelBuilder.Entity<OrganizationParticipant>()
                .HasOne(x => x.ResellerAuthorizedPerson)
                .WithMany(p => p.OrganizationParticipants)
                .HasForeignKey(x => x.ResellerAuthorizedPersonID)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<OrganizationParticipant>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.OrganizationParticipantCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<OrganizationParticipant>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.OrganizationParticipantUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // Non-unique index for finding an organization's target scopes by type.
            modelBuilder.Entity<OrganizationTargetScope>()
                .HasIndex(x => new { x.OrganizationID, x.Type });

            // Attendance rows keep their organization from being deleted while they exist, because
            // the delete is restricted rather than cascaded.
            modelBuilder.Entity<OrganizationParticipantAttendance>()
                .HasOne(x => x.Organization)
                .WithMany(o => o.ParticipantAttendances)
                .HasForeignKey(x => x.OrganizationID)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<OrganizationParticipantAttendance>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.OrganizationParticipantAttendanceCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<OrganizationParticipantAttendance>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.OrganizationParticipantAttendanceUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // One live attendance record per participant per organization. A soft-deleted record
            // does not stop a new one from being written.
            modelBuilder.Entity<OrganizationParticipantAttendance>()
                .HasIndex(x => new { x.OrganizationParticipantID, x.OrganizationID })
                .IsUnique()
                .HasFilter("\"IsDeleted\" = false");

            // A reseller request has three User links: the requester, the creator and the updater.
            modelBuilder.Entity<ResellerRequest>()
                .HasOne(x => x.RequestedByUser)
                .WithMany(u => u.RequestedResellerRequests)
                .HasForeignKey(x => x.RequestedByUserID);

            modelBuilder.Entity<ResellerRequest>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerRequestCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerRequest>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.ResellerRequestUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // Announcements have creator and updater links. Announcement files have only a
            // creator, and read receipts link to the reading user.
            modelBuilder.Entity<ResellerAnnouncement>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerAnnouncementCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerAnnouncement>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.ResellerAnnouncementUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            modelBuilder.Entity<ResellerAnnouncementFile>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.ResellerAnnouncementFileCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<ResellerAnnouncementRead>()
                .HasOne(x => x.User)
                .WithMany(u => u.ResellerAnnouncementReads)
                .HasForeignKey(x => x.UserID);

            // Each mail log row records the user who sent it through SentByUserID.
            modelBuilder.Entity<ResellerMailLog>()
                .HasOne(x => x.SentByUser)
                .WithMany(u => u.SentResellerMailLogs)
                .HasForeignKey(x => x.SentByUserID);

            // Cargo records carry creator and updater keys like the other reseller entities.
            modelBuilder.Entity<ResellerCargo>()
                .HasOne(x => x.CreateUser)
                .WithMany(u => u.ResellerCargoCreates)
                .HasForeignKey(x => x.CreateUserID);

            modelBuilder.Entity<ResellerCargo>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.ResellerCargoUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            // A content template still used by any cargo cannot be deleted. The restricted delete
            // makes the database refuse it.
            modelBuilder.Entity<ResellerCargo>()
                .HasOne(x => x.ContentTemplate)
                .WithMany(t => t.Cargos)
                .HasForeignKey(x => x.ContentTemplateID)
                .OnDelete(DeleteBehavior.Restrict);

            // Each cargo status change records the user who made it.
            modelBuilder.Entity<ResellerCargoStatusHistory>()
                .HasOne(x => x.ChangedByUser)
                .WithMany(u => u.ResellerCargoStatusHistoryChanges)
                .HasForeignKey(x => x.ChangedByUserID);

            modelBuilder.Entity<ResellerCargoContentTemplate>()
                .HasOne(x => x.CreateUser)
                .WithMany(u => u.ResellerCargoContentTemplateCreates)
                .HasForeignKey(x => x.CreateUserID);

            modelBuilder.Entity<ResellerCargoContentTemplate>()
                .HasOne(x => x.UpdateUser)
                .WithMany(u => u.ResellerCargoContentTemplateUpdates)
                .HasForeignKey(x => x.UpdateUserID);

            // Template names are unique among live templates. A deleted template's name can be
            // reused.
            modelBuilder.Entity<ResellerCargoContentTemplate>()
                .HasIndex(x => x.Name)
                .IsUnique()
                .HasFilter("\"IsDeleted\" = false");

            // Calendar events and their descriptions each carry creator and updater keys to User.
            modelBuilder.Entity<CalendarEvent>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.CalendarEventCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<CalendarEvent>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.CalendarEventUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            modelBuilder.Entity<CalendarEventDescription>()
                .HasOne(x => x.CreatedUser)
                .WithMany(u => u.CalendarEventDescriptionCreates)
                .HasForeignKey(x => x.CreatedUserID);

            modelBuilder.Entity<CalendarEventDescription>()
                .HasOne(x => x.UpdatedUser)
                .WithMany(u => u.CalendarEventDescriptionUpdates)
                .HasForeignKey(x => x.UpdatedUserID);

            // Each payment has a distinct OrderId across all rows, whatever the status.
            modelBuilder.Entity<Payment>()
                .HasIndex(x => x.OrderId)
                .IsUnique();

            // TransId is unique only where it is set. Payments without a transaction id yet do not
            // collide with each other.
            modelBuilder.Entity<Payment>()
                .HasIndex(x => x.TransId)
                .IsUnique()
                .HasFilter("\"TransId\" IS NOT NULL");

            // One-to-one without a navigation back from Payment. Because the relationship is
            // one-to-one, the PaymentID key on PurchasedStoreProduct is also made unique, so one
            // payment backs at most one purchase.
            modelBuilder.Entity<PurchasedStoreProduct>()
                .HasOne(x => x.Payment)
                .WithOne()
                .HasForeignKey<PurchasedStoreProduct>(x => x.PaymentID);

            // A company may have only one purchase of a product whose Status is 0. Rows with any
            // other status value are not limited by this index.
            modelBuilder.Entity<PurchasedStoreProduct>()
                .HasIndex(x => new { x.CompanyID, x.StoreProductID })
                .IsUnique()
                .HasFilter("\"Status\" = 0");

            // For one company and one source, at most one payment may have Status 0 or 1 at a
            // time. Payments with any other status are outside the filter and can repeat.
            modelBuilder.Entity<Payment>()
                .HasIndex(x => new { x.CompanyID, x.SourceType, x.SourceReferenceId })
                .IsUnique()
                .HasFilter("\"Status\" IN (0, 1)");

            // Payment has two User links, the paying user and the user who accounted it, so each
            // gets its own collection.
            modelBuilder.Entity<Payment>()
                .HasOne(x => x.User)
                .WithMany(u => u.Payments)
                .HasForeignKey(x => x.UserID);

            modelBuilder.Entity<Payment>()
                .HasOne(x => x.AccountedByUser)
                .WithMany(u => u.AccountedPayments)
                .HasForeignKey(x => x.AccountedByUserID);

            // Company and Robot reference their creating and updating users. The same pattern
            // follows for User itself.
            modelBuilder.Entity<Company>()
                .HasOne(rdt => rdt.CreateUser)
                .WithMany(d => d.CompanyCreates)
                .HasForeignKey(rdt => rdt.CreateUserID);

            modelBuilder.Entity<Company>()
                .HasOne(rdt => rdt.UpdateUser)
                .WithMany(d => d.CompanyUpdates)
                .HasForeignKey(rdt => rdt.UpdateUserID);

            modelBuilder.Entity<Robot>()
                .HasOne(rdt => rdt.CreateUser)
                .WithMany(d => d.RobotCreates)
                .HasForeignKey(rdt => rdt.CreateUserID);

            modelBuilder.Entity<Robot>()
                .HasOne(rdt => rdt.UpdateUser)
                .WithMany(d => d.RobotUpdates)
                .HasForeignKey(rdt => rdt.UpdateUserID);

            // User refers to itself for its creator and updater. Each key is paired with its own
            // collection on User, so UserCreates and UserUpdates hold different sets of users.
            modelBuilder.Entity<User>()
                .HasOne(rdt => rdt.CreateUser)
                .WithMany(d => d.UserCreates)
                .HasForeignKey(rdt => rdt.CreateUserID);

            modelBuilder.Entity<User>()
                .HasOne(rdt => rdt.UpdateUser)
                .WithMany(d => d.UserUpdates)
                .HasForeignKey(rdt => rdt.UpdateUserID);

            // RobotDepartmentTracking links to User three times: the acting user, the creator and
            // the updater. Each link maps to its own collection on User.
            modelBuilder.Entity<RobotDepartmentTracking.Models.RobotDepartmentTracking>()
                .HasOne(rdt => rdt.User)
                .WithMany(d => d.RobotDepartmentTrackings)
                .HasForeignKey(rdt => rdt.UserID);

            modelBuilder.Entity<RobotDepartmentTracking.Models.RobotDepartmentTracking>()
                .HasOne(rdt => rdt.CreateUser)
                .WithMany(d => d.RobotDepartmentTrackingCreates)
                .HasForeignKey(rdt => rdt.CreateUserID);

            modelBuilder.Entity<RobotDepartmentTracking.Models.RobotDepartmentTracking>()
                .HasOne(rdt => rdt.UpdateUser)
                .WithMany(d => d.RobotDepartmentTrackingUpdates)
                .HasForeignKey(rdt => rdt.UpdateUserID);

            // Menu keys are unique across all definitions.
            modelBuilder.Entity<MenuDefinition>()
                .HasIndex(x => x.Key)
                .IsUnique();

            // A user can mark a given menu as a favorite only once. A duplicate insert fails when
            // saved.
            modelBuilder.Entity<UserFavoriteMenu>()
                .HasIndex(x => new { x.UserID, x.MenuDefinitionID })
                .IsUnique();

            // Per-user game progress tables keep one level row per user and level, and one total
            // point row per user and game application.
            modelBuilder.Entity<UserGameApplicationLevel>()
                .HasIndex(x => new { x.UserID, x.GameApplicationLevelID })
                .IsUnique();

            modelBuilder.Entity<UserGameApplicationTotalPoint>()
                .HasIndex(x => new { x.UserID, x.GameApplicationID })
                .IsUnique();

            // The base implementation runs after all configuration above.
            base.OnModelCreating(modelBuilder);
        }
    }
}
