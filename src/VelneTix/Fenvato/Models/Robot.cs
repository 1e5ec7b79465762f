/*
 * Entity Framework Core entity classes, mapped by data annotations to tables in the Fenvato
 * schema, describing robots and a software catalog. Robots are classified through a chain of keys:
 * RobotCategory to RobotType (optional), RobotType to RobotModel (required) and RobotModel to
 * Robot (required), with RobotGroup adding a separate nested grouping. Software sits under a
 * nested SoftwareCategory and owns images and uploaded versions, and each version owns a thread of
 * comments that can reply to one another. ForeignKey attributes pair key columns with navigation
 * properties, Required and MaxLength shape the columns, and MinLength only takes part in
 * validation.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.RobotDepartmentTracking.Models;
using VelneTix.RobotLocation.Models;
using VelneTix.FenvatoMarketing.Models;
using VelneTix.RobotTechnicalService.Models;
using VelneTix.RobotCheckList.Models;
using VelneTix.FenvatoRobotProduct.Models;
using VelneTix.OpenAiApiKeyManager.Models;
using VelneTix.FenvatoRobotHardware.Models;
using VelneTix.CircuitDesigner.Models;
using VelneTix.FenvatoStore.Models;
using VelneTix.FenvatoEmbeddedDebMaker.Models;
using VelneTix.FenvatoRobotTestDevice.Models;

namespace VelneTix.Fenvato.Models
{
    /// <summary>
    /// Name and UniqueID each get an ordinary non-unique index for lookups; EF Core declares
    /// indexes through attributes on the class rather than on the properties.
    /// </summary>
    [Table("Robot", Schema = "Fenvato")]
    [Index("Name")]
    [Index("UniqueID")]
    public class Robot
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("Company")]
        public int CompanyID { get; set; }

        [Required]
        [ForeignKey("RobotModel")]
        public int RobotModelID { get; set; }

        /// <summary>
        /// Validation allows 5 to 40 characters, so "RB-01" passes and "RB1" fails; only MaxLength
        /// reaches the column definition.
        /// </summary>
        [Required, MinLength(5), MaxLength(40)]
        public string UniqueID { get; set; }

        [Required, MinLength(5), MaxLength(40)]
        public string Name { get; set; }

        [Required, MinLength(2), MaxLength(30)]
        public string Color { get; set; }

        /// <summary>
        /// Features has no length attribute, so the model sets no length limit on its column.
        /// </summary>
        public string Features { get; set; }

        /// <summary>
        /// DefaultValue is descriptive metadata and does not assign the property, so a new Robot
        /// holds the type's default value until code sets Status.
        /// </summary>
        [Required, DefaultValue(RobotStatus.Active)]
        public RobotStatus Status { get; set; }

        /// <summary>
        /// Nothing here fills CreateDate, so a new Robot carries DateTime.MinValue until the
        /// creating code sets it; UpdateDate and the nullable dates below stay null until set.
        /// </summary>
        [Required]
        public DateTime CreateDate { get; set; }

        public DateTime? UpdateDate { get; set; }

        public DateOnly? ProductionDate { get; set; }
        public DateOnly? ProductionDeliveryDate { get; set; }
        [ForeignKey("RobotGroup")]
        public int? RobotGroupID { get; set; }
        public int PartiNo { get; set; }
        [ForeignKey("Department")]
        public int? DepartmentID { get; set; }
        public DateOnly? SellDate { get; set; }
        public bool IsSecondHand { get; set; }
        /// <summary>
        /// DefaultValue(true) does not run on construction, so IsUpdatable is false on a new
        /// instance unless code sets it to true.
        /// </summary>
        [DefaultValue(true)]
        public bool IsUpdatable { get; set; }
        /// <summary>
        /// Robot has two User navigations, so each ForeignKey names its navigation to pair
        /// CreateUserID with CreateUser and UpdateUserID with UpdateUser; without this pairing EF
        /// Core could not tell which column backs which relationship. Both keys are nullable, so a
        /// robot may lack either user.
        /// </summary>
        [ForeignKey("CreateUser")]
        public int? CreateUserID { get; set; }
        [ForeignKey("UpdateUser")]
        public int? UpdateUserID { get; set; }

        public virtual RobotModel RobotModel { get; set; }
        public virtual Company Company { get; set; }
        public virtual RobotGroup RobotGroup { get; set; }
        public virtual Department Department { get; set; }
        /// <summary>
        /// Written in full because the bare name RobotStatus here means the Status property's type;
        /// this collection holds the entity class of the same name from the
        /// VelneTix.RobotStatus.Models namespace.
        /// </summary>
        public virtual ICollection<VelneTix.RobotStatus.Models.RobotStatus> RobotStatuses { get; set; }
        /// <summary>
        /// A bare RobotDepartmentTracking would bind to the namespace
        /// VelneTix.RobotDepartmentTracking, because enclosing namespaces are searched before using
        /// directives, so the class is named in full.
        /// </summary>
        public virtual ICollection<VelneTix.RobotDepartmentTracking.Models.RobotDepartmentTracking> RobotDepartmentTrackings { get; set; }
        public virtual ICollection<RobotDepartmentTrackingComment> RobotDepartmentTrackingComments { get; set; }
        public virtual DynamicLocation DynamicLocation { get; set; }
        public virtual StaticLocation StaticLocation { get; set; }
        public virtual RobotSalesInfo RobotSalesInfo { get; set; }
        public virtual RobotDeliveryInfo RobotDeliveryInfo { get; set; }
        public virtual RobotWarrantyInfo RobotWarrantyInfo { get; set; }
        public virtual ICollection<RobotTechnicalServiceRequest> RobotTechnicalServiceRequests { get; set; }
        public virtual ICollection<RobotCheckListItemState> RobotCheckListItemStates { get; set; }
        public virtual ICollection<RobotCheckListRecipe> RobotCheckListRecipes { get; set; }
        public virtual ICollection<RobotDescription> RobotDescriptions { get; set; }
        public virtual ICollection<RobotProductDetailMovements> RobotProductDetailMovements { get; set; }
        public virtual ICollection<RobotOfferDetailStock> RobotOfferDetailStocks { get; set; }
        /// <summary>
        /// DorleVel.Models is written out because no using directive imports it.
        /// </summary>
        public virtual ICollection<DorleVel.Models.DrpVisitPointRobot> DrpVisitPointRobots { get; set; }
        public virtual RobotOpenAiApiKey RobotOpenAiApiKey { get; set; }
        public virtual ICollection<RobotHardwareRobotMap> RobotHardwareRobotMaps { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual ICollection<RobotVibrationTest> RobotVibrationTests { get; set; }
    }

    /// <summary>
    /// Top of the classification chain; RobotTypes lists the types whose optional RobotCategoryID
    /// points here.
    /// </summary>
    [Table("RobotCategory", Schema = "Fenvato")]
    [Index("Name")]
    public class RobotCategory
    {
        [Key]
        public int ID { get; set; }

        [Required, MinLength(3), MaxLength(30)]
        public string Name { get; set; }

        public string Description { get; set; }

        [MaxLength(300)]
        public string ImagePath { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        public virtual ICollection<RobotType> RobotTypes { get; set; }
    }

    /// <summary>
    /// Description entries attached to a robot, each with a code, text and audit fields. Unlike
    /// Robot, CreateUserID is a non-nullable int, so every description must reference a creating
    /// user.
    /// </summary>
    [Table("RobotDescription", Schema = "Fenvato")]
    public class RobotDescription
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("Robot")]
        public int RobotID { get; set; }

        public string DescriptionCode { get; set; }

        public string Description { get; set; }

        [ForeignKey("CreateUser")]
        public int CreateUserID { get; set; }

        [ForeignKey("UpdateUser")]
        public int? UpdateUserID { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime? UpdateDate { get; set; }

        public bool IsDeleted { get; set; }

        public virtual Robot Robot { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
    }

    [Table("RobotGroup", Schema = "Fenvato")]
    public class RobotGroup
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("RobotGroup")]
        public int? ParentID { get; set; }

        [Required, MinLength(3), MaxLength(40)]
        public string Name { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        public virtual ICollection<Robot> Robots { get; set; }
        /// <summary>
        /// Parent and SubRobotGroups make groups a tree: a null ParentID marks a top-level group,
        /// and robots join a group through their own optional RobotGroupID.
        /// </summary>
        public virtual RobotGroup Parent { get; set; }
        public virtual ICollection<RobotGroup> SubRobotGroups { get; set; }
    }

    [Table("RobotModel", Schema = "Fenvato")]
    [Index("Name")]
    public class RobotModel
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Every model belongs to exactly one type, but a type's RobotCategoryID is optional, so a
        /// model may end at an uncategorized type.
        /// </summary>
        [Required]
        [ForeignKey("RobotType")]
        public int RobotTypeID { get; set; }

        [Required, MinLength(3), MaxLength(30)]
        public string Name { get; set; }

        public string Description { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        public virtual RobotType RobotType { get; set; }
        public virtual ICollection<Robot> Robots { get; set; }
        public virtual ICollection<ArosSchema> ArosSchemas { get; set; }
        public virtual ICollection<Aros> Aroses { get; set; }
        public virtual ICollection<StoreProductRobotModelMap> StoreProductRobotModelMaps { get; set; }
        public virtual ICollection<RobotHardwareRobotModelMap> RobotHardwareRobotModelMaps { get; set; }
    }

    [Table("RobotType", Schema = "Fenvato")]
    [Index("Name")]
    public class RobotType
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("RobotCategory")]
        public int? RobotCategoryID { get; set; }

        [Required, MinLength(3), MaxLength(30)]
        public string Name { get; set; }

        public string Description { get; set; }

        [MaxLength(300)]
        public string ImagePath { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        public virtual RobotCategory RobotCategory { get; set; }
        public virtual ICollection<RobotModel> RobotModels { get; set; }
        public virtual ICollection<CircuitDesignerPackageRobotType> CircuitDesignerPackageRobotTypes { get; set; }
        public virtual ICollection<CircuitRobotType> CircuitRobotTypes { get; set; }
        public virtual ICollection<RobotCheckListRecipe> RobotCheckListRecipes { get; set; }
        public virtual ICollection<RobotCheckListSchema> RobotCheckListSchemas { get; set; }
        public virtual ICollection<RobotProduct> RobotProducts { get; set; }
    }

    /// <summary>
    /// Each software item must reference a SoftwareCategory; images and versions point back to it
    /// through their own required SoftwareID.
    /// </summary>
    [Table("Software", Schema = "Fenvato")]
    [Index("Name")]
    public class Software
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("SoftwareCategory")]
        public int SoftwareCategoryID { get; set; }

        [Required, MinLength(3), MaxLength(40)]
        public string Name { get; set; }

        [MaxLength(300)]
        public string CoverImagePath { get; set; }

        [Required]
        public SoftwareType Type { get; set; }

        [Required]
        public SoftwarePlatform Platform { get; set; }

        public string Description { get; set; }

        public string Features { get; set; }

        [Required]
        public SoftwareStatus Status { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        public virtual SoftwareCategory SoftwareCategory { get; set; }
        public virtual ICollection<SoftwareImage> SoftwareImages { get; set; }
        public virtual ICollection<SoftwareVersion> SoftwareVersions { get; set; }
        public virtual ICollection<ArosSchemaSoftwareMap> ArosSchemaSoftwareMaps { get; set; }
    }

    [Table("SoftwareCategory", Schema = "Fenvato")]
    [Index("Name")]
    public class SoftwareCategory
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("SoftwareCategory")]
        public int? ParentID { get; set; }

        [Required, MinLength(3), MaxLength(40)]
        public string Name { get; set; }

        public string Description { get; set; }

        [MaxLength(300)]
        public string CoverImagePath { get; set; }

        public string Features { get; set; }

        [Required]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Categories nest like RobotGroup: a null ParentID is a root and SubSoftwareCategories
        /// lists the direct children.
        /// </summary>
        public virtual SoftwareCategory Parent { get; set; }
        public virtual ICollection<SoftwareCategory> SubSoftwareCategories { get; set; }
        public virtual ICollection<Software> Softwares { get; set; }
    }

    [Table("SoftwareImage", Schema = "Fenvato")]
    public class SoftwareImage
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("Software")]
        public int SoftwareID { get; set; }

        [MaxLength(300)]
        public string ImagePath { get; set; }

        /// <summary>
        /// As with Robot, DefaultValue(SoftwareImageStatus.Usable) is metadata only; Status starts
        /// at the type's default value unless code sets it.
        /// </summary>
        [Required, DefaultValue(SoftwareImageStatus.Usable)]
        public SoftwareImageStatus Status { get; set; }

        public virtual Software Software { get; set; }
    }

    /// <summary>
    /// One uploaded build of a Software item. Besides its descriptive text, it records the package
    /// name, architecture, repository path and file path, all required and length-capped.
    /// </summary>
    [Table("SoftwareVersion", Schema = "Fenvato")]
    public class SoftwareVersion
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [ForeignKey("Software")]
        public int SoftwareID { get; set; }

        [Required]
        [ForeignKey("User")]
        public int UploadUserID { get; set; }

        /// <summary>
        /// Validation allows 5 to 100 characters, so "1.0.0" passes and "1.0" fails; the database
        /// column only enforces the upper bound.
        /// </summary>
        [Required, MinLength(5), MaxLength(100)]
        public string Version { get; set; }

        [Required, MaxLength(300)]
        public string FilePath { get; set; }

        [Required, MaxLength(100)]
        public string PackageName { get; set; }

        [Required, MaxLength(50)]
        public string PackageArchitecture { get; set; }

        [Required, MaxLength(300)]
        public string RepoPath { get; set; }

        /// <summary>
        /// Required on a collection only makes validation reject a null collection; an empty one
        /// passes. As a navigation, it gets no column on this table.
        /// </summary>
        [Required]
        public ICollection<SoftwareVersionDistro> Distros { get; set; }

        /// <summary>
        /// FileSize is a 3 to 20 character text value kept beside the numeric FileByteSize; nothing
        /// here keeps the two in step.
        /// </summary>
        [Required, MinLength(3), MaxLength(20)]
        public string FileSize { get; set; }

        public long FileByteSize { get; set; }

        public string Description { get; set; }

        public string Features { get; set; }

        public string FixedBugs { get; set; }

        [Required]
        public SoftwareVersionStatus Status { get; set; }

        [Required]
        public SoftwareVersionStage Stage { get; set; }

        [Required]
        public SoftwareVersionUploadStatus UploadStatus { get; set; }

        [Required]
        public DateTime UploadDate { get; set; }

        public virtual User UploadUser { get; set; }
        public virtual Software Software { get; set; }
        public virtual ICollection<SoftwareVersionComment> SoftwareVersionComments { get; set; }
        public virtual ICollection<ArosSoftwareVersionMap> ArosSoftwareVersionMaps { get; set; }
        public virtual ICollection<SoftwareVersionHexMap> SoftwareVersionHexMaps { get; set; }
    }

    [Table("SoftwareVersionComment", Schema = "Fenvato")]
    public class SoftwareVersionComment
    {
        [Key]
        public int ID { get; set; }

        [ForeignKey("SoftwareVersionComment")]
        public int? ParentID { get; set; }

        [Required]
        [ForeignKey("SoftwareVersion")]
        public int SoftwareVersionID { get; set; }

        [Required]
        [ForeignKey("User")]
        public int UserID { get; set; }

        /// <summary>
        /// In validation, Required rejects null, empty and whitespace-only text, because
        /// RequiredAttribute does not allow empty strings by default.
        /// </summary>
        [Required]
        public string Comment { get; set; }

        [Required]
        public DateTime CreateDate { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Comments reply to one another through ParentID: a null ParentID is a top-level comment
        /// on the version, and SubSoftwareVersionComments holds its direct replies.
        /// </summary>
        public virtual SoftwareVersionComment Parent { get; set; }
        public virtual ICollection<SoftwareVersionComment> SubSoftwareVersionComments { get; set; }
        public virtual SoftwareVersion SoftwareVersion { get; set; }
        public virtual User User { get; set; }
    }
}
