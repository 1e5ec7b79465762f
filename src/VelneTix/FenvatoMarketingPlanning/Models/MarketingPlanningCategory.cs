using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoMarketingPlanning.Models
{
    /// <summary>
    /// Представляет пункт оценки из анкеты для оценки площадок
    /// </summary>
    [Table("MarketingPlanningCategory", Schema = "FenvatoMarketingPlanning")]
    public class MarketingPlanningCategory
    {
        /// <summary>
        /// Идентификатор категории
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Название категории в анкете
        /// </summary>
        [Required, MaxLength(250)]
        public string Name { get; set; } = null!;

        /// <summary>
        /// Признак, что данные по категории были удалены
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Ассоциация - оценки по данной категории для различных городов
        /// </summary>
        public virtual ICollection<MarketingPlanningCityCategoryValue> MarketingPlanningCityCategoryValues { get; set; } = null!;
    }
    /// <summary>
    /// Представляет оценку для города
    /// </summary>
    [Table("MarketingPlanningCityCategoryValue", Schema = "FenvatoMarketingPlanning")]
    public class MarketingPlanningCityCategoryValue
    {
        /// <summary>
        /// Идентификатор оценки
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Идентификатор города, для которого установлена данная оценка
        /// </summary>
        [ForeignKey(nameof(MarketingPlanningCity))]
        public int MarketingPlanningCityID { get; set; }

        /// <summary>
        /// Идентификатор категории, для которой установлена данная оценка
        /// </summary>
        [ForeignKey(nameof(MarketingPlanningCategory))]
        public int MarketingPlanningCategoryID { get; set; }

        /// <summary>
        /// Значение оценки
        /// </summary>
        [Required]
        public int Value { get; set;}

        /// <summary>
        /// Признак, что данные по оценке были удалены
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Связь с конкретным городом
        /// </summary>
        public virtual MarketingPlanningCity MarketingPlanningCity { get; set; } = null!;

        /// <summary>
        /// Связь с конкретной категорией
        /// </summary>
        public virtual MarketingPlanningCategory MarketingPlanningCategory { get; set; } = null!;
    }
}
