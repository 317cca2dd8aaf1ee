/*
 * Compares Revit lines by their direction vectors only, handing both equality and hashing to a
 * ParallelVectorEqualityComparer.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace QuataTix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        #region PRIVATE_FIELDS

        /// <summary>
        /// Set by Initialize; calling it again swaps in a fresh instance.
        /// </summary>
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        #endregion

        #region CONSTRUCTORS

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        #endregion

        #region PUBLIC_METHODS

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        #endregion

        #region INTERFACE_METHODS

        public bool Equals(Line line1, Line line2)
        {
            // A null line throws here, because Direction is read before the vector comparer is
            // reached.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashing the same Direction that Equals compares keeps the two consistent, provided
            // the vector comparer is.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }

        #endregion
    }
}
