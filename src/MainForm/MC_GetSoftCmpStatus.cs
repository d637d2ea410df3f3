/*
 * Polls a software compare channel for its enable flag, current compare position and completed and
 * remaining point counts. The dimension and channel inputs are converted from paraList by index.
 * The controller call writes the four outputs into the fields through ref arguments. The uint it
 * returns is the method's result.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 获取软件比较状态信息
    /// </summary>
    public class MC_GetSoftCmpStatus : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpDim;
        public UInt16 _cmpChan;

        //输出
        public UInt16 _enable;
        public double _runningPos;
        public UInt32 _completedPoints;
        public UInt32 _remainedPoints;
        
        public MC_GetSoftCmpStatus()
        {
            functionName = "MC_GetSoftCmpStatus";       //函数名称
            parametersNum = 7;          //函数参数个数   
            functionDescription = "获取软件比较状态信息\r" +
                "connect_no:控制器的连接号\r"+
                "cmp_dim:比较维数\r"+
                    "1 = 一维比较\r"+
                    "2 = 二维比较\r"+
                "cmp_chan:软件比较通道，一维比较范围[0,3],二维比较范围[0,1]\r" +
                "enable:返回比较器是否使能\r"+
                "running_pos:返回当前比较点位置，如果为二维比较则为两个轴位置\r"+
                "completed_points:返回已完成比较点数\r"+
                "remained_points:返回剩余比较点数";
            // Index order here must match the reads in FunctionExecution; entries 3 to 6 are the
            // outputs.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16"   , _connectNo      , false)  
                                               ,new parameterStruct("cmp_dim"    , "UInt16"   , _cmpDim         , false)
                                               ,new parameterStruct("cmp_chan"  , "UInt16"   , _cmpChan        , false)
                                               ,new parameterStruct("enable"          , "UInt16"   , _enable          , true)
                                               ,new parameterStruct("running_pos"     , "Double"   , _runningPos      , true)
                                               ,new parameterStruct("completed_points", "UInt32"   , _completedPoints , true)
                                               ,new parameterStruct("remained_points" , "UInt32"   , _remainedPoints  , true )
                                                };           
        }
 
        public override FunctionBase Copy()
        {
            MC_GetSoftCmpStatus t = (MC_GetSoftCmpStatus)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // A new list is needed because MemberwiseClone copies only the paraList reference;
            // every other field is a value type and is copied outright.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpDim = Convert.ToUInt16(paraList[1].paraObject);
            // A null paraObject converts to 0 and selects channel 0; text that is not a number
            // throws FormatException.
            _cmpChan = Convert.ToUInt16(paraList[2].paraObject);
            
            // The trailing constant true is passed unchanged on every query.
            return Global.Instance.MotionFuncHandle.mc_get_soft_cmp_status(_connectNo, _cmpDim, _cmpChan, ref _enable, ref _runningPos, ref _completedPoints, ref _remainedPoints, true);
        }
    }
}
