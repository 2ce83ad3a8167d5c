using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    /// <summary>
    /// CheckOneBancos (schema Cho).
    /// </summary>
    [Table("CheckOneBancos", Schema = "Cho")]
    public class CheckOneBancos : Entity<long>
    {
        /// <summary>Tenant ID — required.</summary>
        [Required]
        public int TenantId { get; set; }

        /// <summary>FK to Cho.CheckOne.Id — required.</summary>
        [Required]
        public long CheckOneId { get; set; }

        /// <summary>Cod_Entidad field — Nvarchar20.</summary>
        [MaxLength(20)]
        public string CodigoEntidad { get; set; }

        /// <summary>Nombre_Entidad field — Nvarchar191.</summary>
        [MaxLength(191)]
        public string NombreEntidad { get; set; }

        /// <summary>Periodo field — Nvarchar20.</summary>
        [MaxLength(20)]
        public string Periodo { get; set; }

        /// <summary>Situacion field — Nvarchar5.</summary>
        [MaxLength(5)]
        public string Situacion { get; set; }

        /// <summary>Monto field.</summary>
        public decimal? Monto { get; set; }

        /// <summary>DiasAtraso field (Nullable Int).</summary>
        public int? DiasAtraso { get; set; }

        /// <summary>Navigation Property to CheckOne controlador.</summary>
        public CheckOne CheckOne { get; set; }
    }
}
