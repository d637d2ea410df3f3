/*
 * Defines UInt16 codes for comparison. One set picks the compare mode, from less, equal and
 * greater threshold tests to linear and FIFO modes. The other set picks the number of dimensions
 * compared.
 */
using System;

namespace nMINEVIA
{
    public class class_Compare_Mode	    
    {
        public const UInt16 Less_Compare_Value = 0;			// 小于比较值
        public const UInt16 Equi_Compare_Value  = 1;			// 等于比较值
        public const UInt16 Beyond_Compare_Value = 2;			// 大于比较值
        public const UInt16 Linear_Compare_Value  = 3;			// 线性比较模式
        public const UInt16 FIFO_Compare_Value = 4;             // FIFO比较模式
    }
    /// <summary>
    /// Dimension codes equal the number of compared dimensions, 1 or 2, unlike the zero-based mode
    /// codes.
    /// </summary>
    public class class_Compare_Dim	    
    {
        public const UInt16 Compare_1D = 1;             // 1D比较
        public const UInt16 Compare_2D = 2;             // 2D比较
    }
}
