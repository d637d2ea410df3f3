/*
 * Maps a controller IO pin level to a UInt16 code: low is 0 and high is 1.
 */
using System;

namespace nMINEVIA
{
    public class class_IO_Controller_Pin_Type
    {
        public const UInt16 Low_Pin = 0;			// 运动控制器IO口低电平
        public const UInt16 High_Pin = 1;			// 运动控制器IO口高电平
    }
}
