/*
 * Holds one row tied to a CheckOne record in table Cho.CheckOneRelaciones, and it repeats the
 * CheckOneRelConocidos columns and adds an optional Fecha.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneRelaciones", Schema = "Cho")]
    public class CheckOneRelaciones : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        /// <summary>
        /// Identificador and Relacion are capped at 50 characters and Nombre at 150.
        /// </summary>
        [MaxLength(50)]
        public string Identificador { get; set; }

        [MaxLength(150)]
        public string Nombre { get; set; }

        [MaxLength(50)]
        public string Relacion { get; set; }

        public DateTime? Fecha { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
