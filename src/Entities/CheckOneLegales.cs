/*
 * Holds one row tied to a CheckOne record, mapped to table Cho.CheckOneLegales, with a long Id
 * from Entity<long> and a TenantId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneLegales", Schema = "Cho")]
    public class CheckOneLegales : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        public string NombreCausa { get; set; }

        /// <summary>
        /// CUIT allows 20 characters, the shortest cap here, while NombreCausa has none, and
        /// FechaCausa is the only optional field that is not text.
        /// </summary>
        [MaxLength(20)]
        public string CUIT { get; set; }

        [MaxLength(50)]
        public string Nombre { get; set; }

        [MaxLength(50)]
        public string Expediente { get; set; }

        [MaxLength(50)]
        public string Juzgado { get; set; }

        [MaxLength(50)]
        public string Secreto { get; set; }

        public DateTime? FechaCausa { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
