/*
 * Queries the live state of one high-speed compare channel: whether it is enabled, the current
 * compare position, and the completed and remaining point counts. Inputs are taken from paraList
 * in list order. The four outputs come back through ref arguments into the fields. paraList itself
 * is not updated by FunctionExecution.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 获取高速比较口的比较状态
    /// </summary>
    public class MC_GetHSCmpStatus : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpDim;
        public UInt16 _cmpHsIo;

        //输出
        public UInt16 _enable;
        public double _runningPos;
        public UInt32 _completedPoints;
        public UInt32 _remainedPoints;
        
        public MC_GetHSCmpStatus()
        {
            functionName = "MC_GetHSCmpStatus";       //函数名称
            parametersNum = 7;          //函数参数个数   
            functionDescription = "获取高速比较状态\r"+
                "connect_no:控制器的连接号\r"+
                "cmp_dim:比较维数\r"+
                    "1 = 一维比较\r"+
                    "2 = 二维比较\r"+
                "cmp_hs_io:比较通道(0~3对应Input12~15)\r"+
                "enable:返回比较器使能状态\r"+
                "running_pos:返回当前比较点的位置信息\r"+
                "completed_points:返回比较完成的点数\r"+
                "remained_points:返回剩余比较点数";
            // The first three entries are inputs read by index; the last four list the outputs,
            // with running_pos typed as Double to match _runningPos.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16"   , _connectNo      , false)  
                                               ,new parameterStruct("cmp_dim"    , "UInt16"   , _cmpDim         , false)
                                               ,new parameterStruct("cmp_hs_io"  , "UInt16"   , _cmpHsIo        , false)
                                               ,new parameterStruct("enable"          , "UInt16"   , _enable          , true  )
                                               ,new parameterStruct("running_pos"     , "Double"   , _runningPos      , true  )
                                               ,new parameterStruct("completed_points", "UInt32"   , _completedPoints , true  )
                                               ,new parameterStruct("remained_points" , "UInt32"   , _remainedPoints  , true  )
                                                };           
        }
 
        public override FunctionBase Copy()
        {
            MC_GetHSCmpStatus t = (MC_GetHSCmpStatus)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // The fields copied by MemberwiseClone are value types here, so the clone's outputs
            // are independent; only paraList needed a fresh list.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpDim = Convert.ToUInt16(paraList[1].paraObject);
            // Each conversion can throw FormatException or OverflowException, which ends the
            // method before the controller query runs.
            _cmpHsIo = Convert.ToUInt16(paraList[2].paraObject);
            
            // A constant true is passed as the final argument on every call; the controller's uint
            // result is returned directly.
            return Global.Instance.MotionFuncHandle.mc_get_HScmp_status(_connectNo, _cmpDim, _cmpHsIo, ref _enable, ref _runningPos, ref _completedPoints, ref _remainedPoints, true);
        }
    }
}
