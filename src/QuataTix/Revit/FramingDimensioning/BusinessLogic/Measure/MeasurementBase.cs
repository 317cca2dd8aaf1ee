using Autodesk.Revit.DB;
using QuataTix.Geometry.Extensions;
using System.Collections.Generic;
using QuataTix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace QuataTix.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Clase base para representar un objeto de medición
    /// </summary>
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        /// <summary>
        /// Línea que se utilizará para la cota
        /// </summary>
        public virtual Line MeasureLine { get; set; }
        /// <summary>
        /// Referencias de los elementos a cotar
        /// </summary>
        public virtual ReferenceArray References { get; set; }
        /// <summary>
        /// Referencias de los elementos duplicadas, adicionales del ReferenceArray References
        /// </summary>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        /// <summary>
        /// Representa la dirección principal cuando se trata de un objeto de cota.
        /// </summary>
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        public MeasurementBase()
        {
            // Collections and Direction are set here, but MeasureLine is not, so it stays null
            // until a caller assigns it.
            Initialize();
        }

        private void Initialize()
        {
            // Created empty so callers can append references and duplicates without null checks.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // The zero vector stands for a direction not yet assigned.
            Direction = XYZ.Zero;
        }

        /// <summary>
        /// Desplaza la línea donde se ubicará la cota hasta un punto.
        /// </summary>
        /// <param name="point">Punto de movimiento</param>
        public virtual void MoveTo(XYZ point)
        {
            // The result is assigned back to MeasureLine, so MeasureLine must be set before
            // calling this.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; every other category returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
