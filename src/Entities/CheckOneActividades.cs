using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    /// <summary>
    /// CheckOneActividades (schema Cho).
    /// </summary>
    [Table("CheckOneActividades", Schema = "Cho")]
    public class CheckOneActividades : Entity<long>
    {
        /// <summary>Tenant ID — required.</summary>
        [Required]
        public int TenantId { get; set; }

        /// <summary>FK to Cho.CheckOne.Id — required.</summary>
        [Required]
        public long CheckOneId { get; set; }

        /// <summary>Cod_Clae field.</summary>
        [MaxLength(50)]
        public string CodClae { get; set; }

        /// <summary>Descripcion field.</summary>
        public string Descripcion { get; set; }

        /// <summary>FechaInicio field.</summary>
        public DateTime? FechaInicio { get; set; }

        /// <summary>Principal field — Nvarchar50.</summary>
        [MaxLength(50)]
        public string principal { get; set; }

        /// <summary>Navigation Property to CheckOne controlador.</summary>
        public CheckOne CheckOne { get; set; }
    }
}
