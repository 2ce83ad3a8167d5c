using Abp.Domain.Entities;
using Peltafen.Compliance.Grids;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Peltafen.Compliance.ChoModule.Batch
{
    /// <summary>
    /// Links a grid configuration to a batch control, with flags that decide whether manual
    /// searches are included or run alone.
    /// </summary>
    [Table(nameof(CheckOneBatchControlConfigGrid), Schema = "Cho")]
    public class CheckOneBatchControlConfigGrid : Entity
    {
        public int TenantId { get; set; }

        /// <summary>
        /// Id de la Grilla del control de Cho.
        /// </summary>
        [Required]
        public long GridConfigId { get; set; }

        /// <summary>
        /// Id del control de Cho al que pertenece la Grilla.
        /// </summary>
        public long? ControlId { get; set; }


        /// <summary>
        /// TRUE: Permite ejecutar los controles configurados con búsquedas activas y manuales.
        /// </summary>
        public bool? IncluirBusquedasManuales { get; set; }


        /// <summary>
        /// TRUE: Exclusivo para ejecutar controles de búsquedas manuales.
        /// </summary>
        public bool? SoloBusquedasManuales { get; set; }

        public CheckOneBatchControlConfig Control { get; set; }

        public GridConfig GridConfig { get; set; }
    }
}
