/*
 * Pairs a Revit family symbol with its radiator power and length, and formats all three as one
 * semicolon-separated key=value line.
 */
using Autodesk.Revit.DB;

namespace QuataTix.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        /// <summary>
        /// Тип(типоразмер) радиатора
        /// </summary>
        public FamilySymbol symbol;
        /// <summary>
        /// Мощность радиатора, Вт
        /// </summary>
        public double Power;
        /// <summary>
        /// Длина радиатора, мм
        /// </summary>
        public double Length;

        /// <summary>
        /// Stores the arguments unchanged, with no checks.
        /// </summary>
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // symbol.Id is read here, so symbol must be non-null; e.g. Power 1200, Length 800
            // gives "symbolId=<id>;Power=1200;Length=800".
            return $"symbolId={symbol.Id}" +
                   $";Power={Power}" +
                   $";Length={Length}";
        }
    }
}
