/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOneNoticiasAdversas, and its columns
 * match CheckOnePEP exactly, so only the table differs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneNoticiasAdversas", Schema = "Cho")]
    public class CheckOneNoticiasAdversas : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string Fuente { get; set; }

        /// <summary>
        /// Url carries no MaxLength, so it is unbounded, while Cargo is capped at 191 and Fuente at
        /// 50.
        /// </summary>
        public string Url { get; set; }

        [MaxLength(191)]
        public string Cargo { get; set; }

        public DateTime? FechaNovedad { get; set; }

        public decimal? Precision { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
