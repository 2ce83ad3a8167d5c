/*
 * Holds one row linked to a CheckOne record, stored in table Cho.CheckOneImpuestos under the row's
 * TenantId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneImpuestos", Schema = "Cho")]
    public class CheckOneImpuestos : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        [MaxLength(50)]
        public string CodigoImpuesto { get; set; }

        /// <summary>
        /// NombreImpuesto has no length limit, while CodigoImpuesto and Estado are capped at 50,
        /// and FechaInscripcion may be NULL.
        /// </summary>
        public string NombreImpuesto { get; set; }

        public DateTime? FechaInscripcion { get; set; }

        [MaxLength(50)]
        public string Estado { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
