using Abp.Domain.Entities.Auditing;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peltafen.Compliance.ChoModule.Batch
{
    /// <summary>
    /// Control names are unique per tenant through the unique index on Name and TenantId; a
    /// duplicate name fails on insert.
    /// </summary>
    [Table(nameof(CheckOneBatchControlConfig), Schema = "Cho")]
    [Index(nameof(Name), nameof(TenantId), IsUnique = true, Name = "UK_CheckOneBatchControlConfig_1")]
    public class CheckOneBatchControlConfig : FullAuditedEntity<long>
    {
        /// <summary>
        /// FullAuditedEntity makes deletes soft, so a deleted control still holds its name in the
        /// unique index.
        /// </summary>
        public int TenantId { get; set; }

        /// <summary>
        /// Nombre del control, para identificación de los usuarios
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Nombre del segmento de Panel Configuration, utilizado para obtener el segmento
        /// </summary>
        [Required]
        [MaxLength(128)]
        public string SegmentName { get; set; }

        /// <summary>
        /// Indica si solo se deben buscar personas que hayan sido modificadas desde la última ejecución del listado.
        /// </summary>
        public bool SearchModifiedPeopleOnly { get; set; }
    }
}
