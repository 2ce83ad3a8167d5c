using Abp.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Entities
{
    /// <summary>
    /// Terrorism-list match for a check, shaped like the sanctions record; a check may have
    /// several, each keyed by the inherited Id.
    /// </summary>
    [Table("CheckOneTerrorismo", Schema = "Cho")]
    public class CheckOneTerrorismo : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// The check this match belongs to; Column(Order) only places the column, the key is Id.
        /// </summary>
        [Column(Order = 1)]
        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string Fuente { get; set; }

        public string Url { get; set; }

        [MaxLength(191)]
        public string Cargo { get; set; }

        public DateTime? FechaNovedad { get; set; }

        /// <summary>
        /// Precisión del match
        /// </summary>
        public decimal? Precision { get; set; }

        // Propiedades de navegación
        public CheckOne CheckOne { get; set; }
    }
}
