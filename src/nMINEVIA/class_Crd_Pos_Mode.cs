/*
 * Gives UInt16 codes that choose relative (0) or absolute (1) position values.
 */
using System;

namespace nMINEVIA
{
    public class class_Crd_Pos_Mode
    {
        public const UInt16 Relative_Pos = 0;			// 相对值模式
        public const UInt16 Absolute_Pos = 1;			// 绝对值模式
    }
}
