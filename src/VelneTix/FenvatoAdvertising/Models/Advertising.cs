/*
 * Entity Framework Core entity for one advertisement, stored in the FenvatoAdvertising.Advertising
 * table with a non-unique index on Name. Each row belongs to one category, may own many files, and
 * records who created it and, optionally, who last updated it and when.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;

#endregion

namespace VelneTix.FenvatoAdvertising.Models
{
    #region Advertising

    [Index("Name")]
    [Table("Advertising", Schema = "FenvatoAdvertising")]
    public class Advertising
    {
        #region ID Property

        [Key]
        public int ID { get; set; }

        #endregion

        #region AdvertisingCategoryID Property

        /// <summary>
        /// The ForeignKey attribute names the AdvertisingCategory navigation, so EF Core uses this
        /// column as that relation's key.
        /// </summary>
        [Required]
        [ForeignKey("AdvertisingCategory")]
        public int AdvertisingCategoryID { get; set; }

        #endregion

        #region Name Property

        /// <summary>
        /// Validation rejects names under 3 or over 40 characters; "Ad" fails MinLength.
        /// </summary>
        [Required]
        [MinLength(3)]
        [MaxLength(40)]
        public string Name { get; set; }

        #endregion

        #region Description Property

        public string Description { get; set; }

        #endregion

        #region CoverImagePath Property

        [MaxLength(300)]
        public string CoverImagePath { get; set; }

        #endregion

        #region Create & Update User & Time

        [ForeignKey("CreateUser")]
        public int CreateUserID { get; set; }
        /// <summary>
        /// Unlike CreateUserID, this key and UpdateDate are nullable, so a row can exist with no
        /// updater or update time.
        /// </summary>
        [ForeignKey("UpdateUser")]
        public int? UpdateUserID { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }

        #endregion

        #region IsDeleted Property

        [Required]
        public bool IsDeleted { get; set; }

        #endregion
        
        #region Relational Properties

        public virtual AdvertisingCategory AdvertisingCategory { get; set; }

        public virtual ICollection<AdvertisingFile> AdvertisingFiles { get; set; }

        #region Create / Update User

        /// <summary>
        /// Two navigations target User, so each is paired with its own key through the ForeignKey
        /// attributes above.
        /// </summary>
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }

        #endregion

        #endregion
    }

    #endregion
}
