/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOneQuiebras, with a long Id from
 * Entity<long> and a TenantId on each row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneQuiebras", Schema = "Cho")]
    public class CheckOneQuiebras : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        public DateTime? Fecha { get; set; }

        [MaxLength(50)]
        public string Provincia { get; set; }

        [MaxLength(50)]
        public string Rol { get; set; }

        /// <summary>
        /// Texto is the only text column without a length cap.
        /// </summary>
        public string Texto { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
