/*
 * Maps a CheckOneSancionado row in the Cho schema to a CheckOne through CheckOneId, holding
 * Fuente, Url, Cargo, FechaNovedad and Precision; nothing stops several rows from pointing at one
 * CheckOne.
 */
using Abp.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneSancionado", Schema = "Cho")]
    public class CheckOneSancionado : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string Fuente { get; set; }

        /// <summary>
        /// Url has no MaxLength, so its column length is left unbounded, unlike Fuente and Cargo.
        /// </summary>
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
