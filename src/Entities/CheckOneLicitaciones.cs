/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOneLicitaciones, with the same shape
 * as CheckOnePEP minus the Cargo column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneLicitaciones", Schema = "Cho")]
    public class CheckOneLicitaciones : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string Fuente { get; set; }

        public string Url { get; set; }

        public DateTime? FechaNovedad { get; set; }

        /// <summary>
        /// No precision or scale is declared for Precision, so the database default for decimal
        /// applies.
        /// </summary>
        public decimal? Precision { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
