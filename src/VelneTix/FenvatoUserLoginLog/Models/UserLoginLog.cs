/*
 * Entity Framework entity that logs one user login, stored in FenvatoUserLoginLog.UserLoginLog,
 * with the user key, time, client IP address and the service type used.
 */
using VelneTix.Fenvato.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoUserLoginLog.Models
{
    [Table("UserLoginLog", Schema = "FenvatoUserLoginLog")]
    public class UserLoginLog
    {
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Non-nullable enum, so every login row records a service type.
        /// </summary>
        public UserLoginLogServiceType ServiceType { get; set; }

        [ForeignKey("User")]
        public int UserID { get; set; }

        public DateTime LoginDate { get; set; }

        public string IpAddress { get; set; }

        public virtual User User { get; set; }



    }
}
