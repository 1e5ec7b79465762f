/*
 * Maps the Fenvato.Company table, the hub that users, robots, sales and delivery records, store
 * purchases, circuit directories, offers, visit points, payments and game records point back to.
 * Only Name, Status and CreateDate carry [Required]. The contact and location strings are
 * length-capped columns. CreateUserID and UpdateUserID are nullable, so a company can exist with
 * no recorded creator or editor.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.CircuitDesigner.Models;
using DorleVel.Models;
using VelneTix.FenvatoGame.Models;
using VelneTix.FenvatoMarketing.Models;
using VelneTix.FenvatoPayment.Models;
using VelneTix.FenvatoRobotProduct.Models;
using VelneTix.FenvatoStore.Models;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.Fenvato.Models
{
    /// <summary>
    /// The index is not unique: duplicate company names are allowed, and the index only serves
    /// lookups by Name.
    /// </summary>
    [Index(nameof(Name))]
    [Table("Company", Schema = "Fenvato")]
    public class Company
    {
        [Key]
        public int ID { get; set; }
        [Required]
        [MinLength(3)]
        [MaxLength(80)]
        public string Name { get; set; }
        [MaxLength(80)]
        public string? CurrentName { get; set; }
        [MaxLength(300)]
        public string? LogoImagePath { get; set; }
        [MaxLength(200)]
        public string? Address { get; set; }
        [MaxLength(50)]
        public string? ContactEmail { get; set; }
        [MaxLength(30)]
        public string? Phone { get; set; }
        [MaxLength(100)]
        public string Continent { get; set; }
        [MaxLength(100)]
        public string Country { get; set; }
        [MaxLength(100)]
        public string City { get; set; }
        [MaxLength(100)]
        public string District { get; set; }
        [Required]
        [DefaultValue(CompanyStatus.Active)]
        public CompanyStatus Status { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// CreateUser and UpdateUser are two separate relationships to User, next to the Users
        /// collection. Each ForeignKey attribute ties its nullable key to its own navigation, so EF
        /// does not mix the relationships up.
        /// </summary>
        [ForeignKey(nameof(CreateUser))]
        public int? CreateUserID { get; set; }
        [ForeignKey(nameof(UpdateUser))]
        public int? UpdateUserID { get; set; }


        /// <summary>
        /// None of these collections is initialized here, so each stays null until EF fills it, for
        /// example through Include or lazy loading of the virtual navigations.
        /// </summary>
        public virtual ICollection<User> Users { get; set; }
        public virtual ICollection<Robot> Robots { get; set; }
        public virtual ICollection<RobotSalesInfo> RobotSalesInfos { get; set; }
        public virtual ICollection<RobotDeliveryInfo> RobotDeliveryInfos { get; set; }
        public virtual ICollection<PurchasedStoreProduct> PurchasedStoreProducts { get; set; }
        public virtual ICollection<CircuitDesignerCompanyDirectory> CircuitDesignerCompanyDirectories { get; set; }
        public virtual ICollection<CompanyCircuitMap> CompanyCircuitMaps { get; set; }
        public virtual ICollection<RobotOffer> RobotOffers {  get; set; }
        public virtual ICollection<DrpVisitPoint> DrpVisitPoints { get; set; }
        /// <summary>
        /// Each of these is a single reference, so a company reaches at most one of each record.
        /// </summary>
        public virtual OpenAiApiKeyManager.Models.CompanyOpenAiInfo CompanyOpenAiInfo { get; set; }
        public virtual OpenAiApiKeyManager.Models.AssistantOpenAiApiKey AssistantOpenAiApiKey { get; set; }
        public virtual ICollection<Payment> Payments { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual ICollection<CompanyGameBadge> CompanyGameBadges { get; set; }
        public virtual ICollection<CompanyGameMissionMap> CompanyGameMissionMaps { get; set; }
        public virtual CompanyTotalPoint CompanyTotalPoint { get; set; }
    }
}
