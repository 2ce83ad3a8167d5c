/*
 * Holds an address-shaped row belonging to a CheckOne record in table Cho.CheckOneDomicilioFiscal,
 * with the same columns as CheckOneDomicilios but kept in a separate table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Abp.Domain.Entities;

namespace Peltafen.Compliance.ChoModule.Entities
{
    [Table("CheckOneDomicilioFiscal", Schema = "Cho")]
    public class CheckOneDomicilioFiscal : Entity<long>
    {
        [Required]
        public int TenantId { get; set; }

        [Required]
        public long CheckOneId { get; set; }

        /// <summary>
        /// Domicilio has no MaxLength, so it is the only unbounded text column, and the others stop
        /// at 50 characters.
        /// </summary>
        public string Domicilio { get; set; }

        [MaxLength(50)]
        public string Provincia { get; set; }

        [MaxLength(50)]
        public string Localidad { get; set; }

        [MaxLength(50)]
        public string Pais { get; set; }

        [MaxLength(50)]
        public string CodigoPostal { get; set; }

        public CheckOne CheckOne { get; set; }
    }
}
