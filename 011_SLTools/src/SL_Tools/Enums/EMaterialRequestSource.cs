/*
 * Byte request sources numbered by order from 0 to 3, as the trailing comments show.
 */
using System;

namespace SL_Tools.Enums
{
    public enum EMaterialRequestSource : Byte
    {
        
        None , // 0
        Driver, // 1
        BoardComputer, // 2
        Other // 3
    }
}
