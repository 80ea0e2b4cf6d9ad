using System.Collections.Generic;

namespace RelativeAccuracyMeasures
{
    /// The samples of one gesture type
    public class GestureSet : List<Gesture>
    {
    }
}
