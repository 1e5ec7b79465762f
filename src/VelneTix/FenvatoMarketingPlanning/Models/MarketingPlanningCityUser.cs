using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models
{
    /// <summary>
    /// Представляет ассоциацию для 2 сущностей - город маркетингового плана и пользователя системы - даёт разрешение пользователю
    /// сохранять данные по указанному городу в базе данных
    /// </summary>
    [Table("MarketingPlanningCityUser", Schema = "FenvatoMarketingPlanning")]
    [PrimaryKey(nameof(MarketingPlanningCityID), nameof(UserID))]
    public class MarketingPlanningCityUser
    {
        /// <summary>
        /// Идентификатор города маркетингового плана
        /// </summary>
        [ForeignKey(nameof(MarketingPlanningCity))]
        public int MarketingPlanningCityID { get; set; }
        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        [ForeignKey(nameof(User))]
        public int UserID { get; set; }

        /// <summary>
        /// Признак, что данные по ассоциации были удалены
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Связь с конкретным городом
        /// </summary>
        public virtual MarketingPlanningCity MarketingPlanningCity { get; set; } = null!;

        /// <summary>
        /// Связь с конкретным пользователем
        /// </summary>
        public virtual User User { get; set; } = null!;
    }
}
