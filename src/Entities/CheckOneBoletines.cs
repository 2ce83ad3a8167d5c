/*
 * Holds a child row of a CheckOne record in table Cho.CheckOneBoletines, keyed by the long Id from
 * Entity<long> and scoped by TenantId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneBoletines", Schema = "Cho")]
    public class CheckOneBoletines : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        public int? Anio { get; set; }

        [MaxLength(50)]
        public string Pais { get; set; }

        [MaxLength(191)]
        public string Provincia { get; set; }

        /// <summary>
        /// Extracto and UrlDocumento declare no MaxLength, so unlike Pais and Provincia their
        /// length is left unbounded.
        /// </summary>
        public string Extracto { get; set; }

        public string UrlDocumento { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
