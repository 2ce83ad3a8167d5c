/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOnePEP, linked through CheckOneId and
 * the CheckOne navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOnePEP", Schema = "Cho")]
    public class CheckOnePEP : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string Fuente { get; set; }

        public string Url { get; set; }

        [MaxLength(191)]
        public string Cargo { get; set; }

        /// <summary>
        /// FechaNovedad and Precision are nullable, so a row may omit both.
        /// </summary>
        public DateTime? FechaNovedad { get; set; }

        public decimal? Precision { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
