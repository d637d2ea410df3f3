/*
 * Gives UInt16 codes that select the source of an axis position: the planner's command or the
 * encoder.
 */
using System;

namespace nMINEVIA
{
    public class class_Axis_Position_Source    // 位置源类型定义
    {     
        public const UInt16 Cmd_Pos_Src = 0;        // 规划器位置源号
        public const UInt16 Encode_Pos_Src  = 1;    // 编码器
    }
}
