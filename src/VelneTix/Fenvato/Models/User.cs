/*
 * Maps a user account to the Fenvato.User table for Entity Framework Core. It declares the scalar
 * columns with their length and required rules, plus the navigation properties that tie one user
 * to records in many other modules. The optional CompanyID, ResellerID, CreateUserID and
 * UpdateUserID name their navigations through ForeignKey. The remaining navigations are inverse
 * sides whose foreign keys sit on the other entities. No collection has an initializer, so each
 * stays null until EF Core loads it, lazy loading fills it or the caller assigns a list.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.CircuitDesigner.Models;
using VelneTix.FenvatoAdvertising.Models;
using VelneTix.FenvatoArApplication.Models;
using VelneTix.FenvatoAshIotDevice.Models;
using VelneTix.FenvatoAvatarRobot.Models;
using VelneTix.FenvatoCalendar.Models;
using VelneTix.FenvatoDescription.Models;
using VelneTix.FenvatoGame.Models;
using VelneTix.FenvatoMarketing.Models;
using VelneTix.FenvatoMarketingPlanning.Models;
using VelneTix.FenvatoNotification.Models;
using VelneTix.FenvatoPayment.Models;
using VelneTix.FenvatoReseller.Models;
using VelneTix.Fenvato.Models;
using VelneTix.FenvatoRobotProduct.Models;
using VelneTix.FenvatoRobotTestDevice.Models;
using VelneTix.FenvatoStore.Models;
using VelneTix.FenvatoUserLoginLog.Models;
using VelneTix.FenvatoUserPermission.Models;
using VelneTix.FenvatoUserPreference.Models;
using VelneTix.FenvatoLanguageModel.Models;
using VelneTix.RobotCheckList.Models;
using VelneTix.RobotDepartmentTracking.Models;
using VelneTix.RobotStatus.Models;
using VelneTix.RobotTechnicalService.Models;
using VelneTix.Wireguard.Models;
using DorleVel.Models;
using WeldaVan.Models;
using VelneTix.RequestAndSuggestion.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    /// <summary>
    /// The explicit Schema puts the table under Fenvato rather than the default schema, so raw SQL
    /// has to qualify it as Fenvato.User.
    /// </summary>
    [Table("User", Schema = "Fenvato")]
    [Index(nameof(FullName))]
    [Index(nameof(UserName))]
    public class User
    {
        /// <summary>
        /// An int key is store-generated by EF Core convention, so a new user holds 0 here until
        /// SaveChanges reads back the assigned value.
        /// </summary>
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so the Company link is optional; the string must match the Company navigation
        /// below, and renaming either side without the other breaks the pairing.
        /// </summary>
        [ForeignKey("Company")]
        public int? CompanyID { get; set; }
        /// <summary>
        /// Same pattern as CompanyID: an optional key whose target is exposed through the Reseller
        /// navigation.
        /// </summary>
        [ForeignKey("Reseller")]
        public int? ResellerID { get; set; }
        /// <summary>
        /// [Required] adds nothing for a non-nullable enum, which always has a value; an unset Type
        /// is stored as the enum's zero member.
        /// </summary>
        [Required]
        public UserType Type { get; set; }
        /// <summary>
        /// DefaultValue from System.ComponentModel is metadata that EF Core does not read, so a new
        /// User holds the enum's zero value unless LoginType is set explicitly.
        /// </summary>
        [Required]
        [DefaultValue(UserLoginType.Normal)]
        public UserLoginType LoginType { get; set; }
        /// <summary>
        /// MaxLength sets the column width to 20, but MinLength is checked only by data-annotation
        /// validation; a two-character name written straight through the context is not rejected by
        /// the database.
        /// </summary>
        [Required]
        [MinLength(3), MaxLength(20)]
        public string UserName { get; set; }
        /// <summary>
        /// The auto-property stores whatever string it is given, up to 200 characters, so the code
        /// that assigns it decides the stored form.
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string Password { get; set; }
        /// <summary>
        /// Must be 3 to 50 characters, and it is covered by the non-unique index declared on the
        /// class.
        /// </summary>
        [Required]
        [MinLength(3), MaxLength(50)]
        public string FullName { get; set; }
        [MaxLength(300)]
        public string PhotoPath { get; set; }
        /// <summary>
        /// Must be 10 to 50 characters; as with UserName, the minimum is enforced only by
        /// validation and not by the column.
        /// </summary>
        [Required]
        [MinLength(10), MaxLength(50)]
        public string Email { get; set; }
        [MaxLength(30)]
        public string Phone { get; set; }
        /// <summary>
        /// The same DefaultValue behaviour as LoginType applies, so a new instance starts at the
        /// enum's zero member rather than at Active unless the two coincide.
        /// </summary>
        [Required]
        [DefaultValue(UserStatus.Active)]
        public UserStatus Status { get; set; }
        /// <summary>
        /// Non-nullable, so an unset CreateDate is saved as DateTime.MinValue instead of being
        /// rejected.
        /// </summary>
        [Required]
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// These two keys point back into this same table and name the CreateUser and UpdateUser
        /// navigations further down.
        /// </summary>
        [ForeignKey("CreateUser")]
        public int? CreateUserID { get; set; }
        [ForeignKey("UpdateUser")]
        public int? UpdateUserID { get; set; }
        /// <summary>
        /// Marked virtual so EF Core lazy-loading proxies can override it when proxies are enabled;
        /// otherwise it stays null unless it is loaded with Include.
        /// </summary>
        public virtual Company Company { get; set; }
        public virtual Reseller Reseller { get; set; }
        /// <summary>
        /// User declares no key property for this single reference, so the foreign key that links
        /// the two lives on the UserEmailVerification side.
        /// </summary>
        public virtual UserEmailVerification UserEmailVerification { get; set; }
        /// <summary>
        /// Each collection is the many side of a one-to-many relationship; the element rows carry
        /// the user key, and adding an element here sets that key on save.
        /// </summary>
        public virtual ICollection<SoftwareVersion> SoftwareVersions { get; set; }
        public virtual ICollection<SoftwareVersionComment> SoftwareVersionComments { get; set; }
        public virtual ICollection<Aros> Aroses { get; set; }
        public virtual ICollection<UserApiKey> UserApiKeys { get; set; }
        /// <summary>
        /// Fully qualified because, inside VelneTix.Fenvato.Models, the bare name RobotStatus
        /// resolves to the namespace VelneTix.RobotStatus before the using directives are
        /// consulted.
        /// </summary>
        public virtual ICollection<VelneTix.RobotStatus.Models.RobotStatus> RobotStatuses { get; set; }
        public virtual ICollection<NotificationUserMap> NotificationUserMaps { get; set; }
        public virtual ICollection<PatronMobilSubscriber> PatronMobilSubscribers { get; set; }
        public virtual ICollection<WebPushSubscriber> WebPushSubscribers { get; set; }
        /// <summary>
        /// The partial qualification works for the same reason: RobotDepartmentTracking first
        /// resolves to the VelneTix.RobotDepartmentTracking namespace.
        /// </summary>
        public virtual ICollection<RobotDepartmentTracking.Models.RobotDepartmentTracking> RobotDepartmentTrackings { get; set; }
        public virtual ICollection<RobotStatusStep> RobotStatusSteps { get; set; }
        public virtual ICollection<LanguageModelVersion> LanguageModelVersions { get; set; }
        public virtual ICollection<StorePayment> StorePayments { get; set; }
        public virtual ICollection<TemplateStoreProductVersion> TemplateStoreProductVersions { get; set; }
        public virtual ICollection<MusicStoreProductVersion> MusicStoreProductVersions { get; set; }
        public virtual ICollection<GifStoreProductVersion> GifStoreProductVersions { get; set; }
        public virtual ICollection<WireguardClient> WireguardClients { get; set; }
        /// <summary>
        /// Paired collections of one element type, such as CircuitCreates and CircuitUpdates, are
        /// separate relationships; EF Core cannot tell them apart by type alone, so each must be
        /// matched to its own foreign key on the other entity.
        /// </summary>
        public virtual ICollection<Circuit> CircuitCreates { get; set; }
        public virtual ICollection<Circuit> CircuitUpdates { get; set; }
        public virtual ICollection<CircuitDesignerUserDirectory> CircuitDesignerUserDirectories { get; set; }
        public virtual ICollection<SharedCircuit> SharedCircuits { get; set; }
        public virtual ICollection<UserCircuitMap> UserCircuitMaps { get; set; }
        public virtual ICollection<ApplicationVersion> ApplicationVersions { get; set; }
        public virtual ICollection<ApplicationVersionComment> ApplicationVersionComments { get; set; }
        public virtual ICollection<RobotTechnicalService.Models.RobotTechnicalService> RobotTechnicalServices { get; set; }
        public virtual ICollection<RobotTechnicalServiceProcess> RobotTechnicalServiceProcesses { get; set; }
        public virtual ICollection<RobotTechnicalServiceReceivedMeterial> RobotTechnicalServiceReceivedMeterials { get; set; }
        public virtual ICollection<RobotTechnicalServiceRequest> RobotTechnicalServiceRequests { get; set; }
        public virtual ICollection<RobotTechnicalServiceRequest> RobotTechnicalServiceRequestUpdates { get; set; }
        public virtual ICollection<RobotTechnicalService.Models.RobotTechnicalService> RobotTechnicalServiceUpdates { get; set; }
        public virtual ICollection<RobotCheckList.Models.RobotCheckList> RobotCheckLists { get; set; }
        public virtual ICollection<RobotCheckListComment> RobotCheckListComments { get; set; }
        public virtual ICollection<RobotCheckListItemComment> RobotCheckListItemComments { get; set; }
        public virtual ICollection<RobotCheckListItemState> RobotCheckListItemStates { get; set; }
        public virtual ICollection<RobotCheckListSchema> RobotCheckListSchemas { get; set; }
        public virtual ICollection<RobotOfferFile> RobotOfferFileCreatedUsers { get; set; }
        public virtual ICollection<RobotOfferFile> RobotOfferFileModifiedUsers { get; set; }
        public virtual ICollection<RobotOfferSpecialCode> RobotOfferSpecialCodeCreatedUsers { get; set; }
        public virtual ICollection<RobotOfferSpecialCode> RobotOfferSpecialCodeModifiedUsers { get; set; }
        public virtual ICollection<RobotDeliveryInfo> ModifiedRobotDeliveryInfos { get; set; }
        public virtual ICollection<VelneTix.FenvatoUserPermission.Models.UserPermission> UserPermissions { get; set; }
        public virtual ICollection<VelneTix.FenvatoMarketingPlanning.Models.MarketingPlanningTargetPlan> MarketingPlanningTargetPlans { get; set; }
        public virtual ICollection<MarketingPlanningCityInfo> MarketingPlanningCityInfos { get; set; }
        public virtual ICollection<RobotDescription> RobotDescriptionCreates { get; set; }
        public virtual ICollection<RobotDescription> RobotDescriptionUpdates { get; set; }
        public virtual ICollection<FenvatoReport> FenvatoReportCreates { get; set; }
        public virtual ICollection<FenvatoReport> FenvatoReportUpdates { get; set; }
        public virtual ICollection<FenvatoReportUserMap> FenvatoReportUserMaps { get; set; }
        public virtual ICollection<DrpVisitPointPersonel> DrpVisitPointPersonels { get; set; }
        public virtual ICollection<DrpRoutePersonel> DrpRoutePersonels { get; set; }
        public virtual ICollection<UserLoginLog> UserLoginLogs { get; set; }
        public virtual ICollection<RobotOfferPersonel> RobotOfferPersonels { get; set; }
        public virtual ICollection<VelneTix.RequestAndSuggestion.Models.RequestAndSuggestion> RequestAndSuggestions { get; set; }
        public virtual ICollection<VelneTix.RequestAndSuggestion.Models.RequestAndSuggestion> RequestAndSuggestionUpdates { get; set; }
        public virtual ICollection<VelneTix.RequestAndSuggestion.Models.RequestAndSuggestionComment> RequestAndSuggestionComments { get; set; }
        public virtual ICollection<AdvertisingCategory> AdvertisingCategoryCreates { get; set; }
        public virtual ICollection<AdvertisingCategory> AdvertisingCategoryUpdates { get; set; }
        public virtual ICollection<AdvertisingFile> AdvertisingFileCreates { get; set; }
        public virtual ICollection<AdvertisingFile> AdvertisingFileUpdates { get; set; }
        public virtual ICollection<AdvertisingPermission> AdvertisingPermissions { get; set; }
        public virtual ICollection<ResellerFile> ResellerFileCreates { get; set; }
        public virtual ICollection<ResellerFile> ResellerFileUpdates { get; set; }
        public virtual ICollection<ResellerStatusHistory> ResellerStatusHistoryChanges { get; set; }
        public virtual ICollection<ResellerAuthorizedPerson> ResellerAuthorizedPersons { get; set; }
        public virtual ICollection<AshDeviceUser> AshDeviceUsers { get; set; }
        public virtual ICollection<Payment> Payments { get; set; }
        /// <summary>
        /// Payments and AccountedPayments are likewise two distinct relationships with Payment,
        /// each tied to a different key column.
        /// </summary>
        public virtual ICollection<Payment> AccountedPayments { get; set; }
        public virtual ICollection<ResellerRegionalPersonel> ResellerRegionalPersonels { get; set; }
        public virtual ICollection<ResellerRegionalPersonel> ResellerRegionalPersonelCreates { get; set; }
        public virtual ICollection<ResellerRegionalPersonel> ResellerRegionalPersonelUpdates { get; set; }
        public virtual ICollection<ResellerDocumentTemplate> ResellerDocumentTemplateCreates { get; set; }
        public virtual ICollection<ResellerDocumentTemplate> ResellerDocumentTemplateUpdates { get; set; }
        public virtual ICollection<ResellerCertificateDefinition> ResellerCertificateDefinitionCreates { get; set; }
        public virtual ICollection<ResellerCertificateDefinition> ResellerCertificateDefinitionUpdates { get; set; }
        public virtual ICollection<DescriptionDefinition> DescriptionDefinitionCreates { get; set; }
        public virtual ICollection<DescriptionDefinition> DescriptionDefinitionUpdates { get; set; }
        public virtual ICollection<ResellerPackageDefinition> ResellerPackageDefinitionCreates { get; set; }
        public virtual ICollection<ResellerPackageDefinition> ResellerPackageDefinitionUpdates { get; set; }
        public virtual ICollection<ResellerPersonelCertificate> ResellerPersonelCertificateCreates { get; set; }
        public virtual ICollection<ResellerPersonelCertificate> ResellerPersonelCertificateUpdates { get; set; }
        public virtual ICollection<Organization> OrganizationCreates { get; set; }
        public virtual ICollection<Organization> OrganizationUpdates { get; set; }
        public virtual ICollection<OrganizationRegistration> OrganizationRegistrationCreates { get; set; }
        public virtual ICollection<OrganizationRegistration> OrganizationRegistrationUpdates { get; set; }
        public virtual ICollection<OrganizationParticipant> OrganizationParticipantCreates { get; set; }
        public virtual ICollection<OrganizationParticipant> OrganizationParticipantUpdates { get; set; }
        public virtual ICollection<OrganizationParticipantAttendance> OrganizationParticipantAttendanceCreates { get; set; }
        public virtual ICollection<OrganizationParticipantAttendance> OrganizationParticipantAttendanceUpdates { get; set; }
        public virtual ICollection<ResellerRequest> RequestedResellerRequests { get; set; }
        public virtual ICollection<ResellerRequest> ResellerRequestCreates { get; set; }
        public virtual ICollection<ResellerRequest> ResellerRequestUpdates { get; set; }
        public virtual ICollection<ResellerRequestFile> ResellerRequestFileCreates { get; set; }
        public virtual ICollection<ResellerAnnouncement> ResellerAnnouncementCreates { get; set; }
        public virtual ICollection<ResellerAnnouncement> ResellerAnnouncementUpdates { get; set; }
        public virtual ICollection<ResellerAnnouncementFile> ResellerAnnouncementFileCreates { get; set; }
        public virtual ICollection<ResellerAnnouncementRead> ResellerAnnouncementReads { get; set; }
        public virtual ICollection<ResellerMailLog> SentResellerMailLogs { get; set; }
        public virtual ICollection<ResellerCargo> ResellerCargoCreates { get; set; }
        public virtual ICollection<ResellerCargo> ResellerCargoUpdates { get; set; }
        public virtual ICollection<ResellerCargoStatusHistory> ResellerCargoStatusHistoryChanges { get; set; }
        public virtual ICollection<ResellerCargoContentTemplate> ResellerCargoContentTemplateCreates { get; set; }
        public virtual ICollection<ResellerCargoContentTemplate> ResellerCargoContentTemplateUpdates { get; set; }
        public virtual ICollection<Company> CompanyCreates { get; set; }
        public virtual ICollection<Company> CompanyUpdates { get; set; }
        public virtual ICollection<Robot> RobotCreates { get; set; }
        public virtual ICollection<Robot> RobotUpdates { get; set; }
        /// <summary>
        /// These load the users named by CreateUserID and UpdateUserID from the same table, and
        /// both are null whenever the matching key is null.
        /// </summary>
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
        /// <summary>
        /// The inverse side of the self-reference, listing the users whose CreateUserID or
        /// UpdateUserID holds this user's ID; it needs the same per-relationship matching as the
        /// other paired collections.
        /// </summary>
        public virtual ICollection<User> UserCreates { get; set; }
        public virtual ICollection<User> UserUpdates { get; set; }
        public virtual ICollection<RobotDepartmentTracking.Models.RobotDepartmentTracking> RobotDepartmentTrackingCreates { get; set; }
        public virtual ICollection<RobotDepartmentTracking.Models.RobotDepartmentTracking> RobotDepartmentTrackingUpdates { get; set; }
        public virtual ICollection<UserFavoriteMenu> UserFavoriteMenus { get; set; }
        /// <summary>
        /// Single references such as UserWidgetLayout, UserTotalPoint and UserGameLevel allow at
        /// most one related row per user, whereas the game-application point and level properties
        /// below are collections.
        /// </summary>
        public virtual UserWidgetLayout UserWidgetLayout { get; set; }
        public virtual ICollection<AvatarRobotSession> AvatarRobotSessions { get; set; }
        public virtual ICollection<AvatarRobotIncomingCall> AvatarRobotIncomingCalls { get; set; }
        public virtual ICollection<UserGameMissionMap> UserGameMissionMaps { get; set; }
        public virtual UserTotalPoint UserTotalPoint { get; set; }
        public virtual UserGameLevel UserGameLevel { get; set; }
        /// <summary>
        /// Despite the singular names, these two are collections and must be enumerated like the
        /// other lists.
        /// </summary>
        public virtual ICollection<UserGameApplicationTotalPoint> UserGameApplicationTotalPoint { get; set; }
        public virtual ICollection<UserGameApplicationLevel> UserGameApplicationLevel { get; set; }
        public virtual ICollection<CalendarEvent> CalendarEventCreates { get; set; }
        public virtual ICollection<CalendarEvent> CalendarEventUpdates { get; set; }
        public virtual ICollection<CalendarEventDescription> CalendarEventDescriptionCreates { get; set; }
        public virtual ICollection<CalendarEventDescription> CalendarEventDescriptionUpdates { get; set; }
        /// <summary>
        /// As with every collection here, the key to User is on RobotVibrationTest, and this
        /// property only exposes the inverse side.
        /// </summary>
        public virtual ICollection<RobotVibrationTest> RobotVibrationTests { get; set; }
    }
}
