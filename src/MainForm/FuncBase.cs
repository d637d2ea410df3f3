/*
 * Gives each callable command a name, a parameter count, a description and an ordered parameter
 * list, plus abstract hooks to run it for a uint status and to duplicate it.
 */
namespace AlviVio.MainForm
{
    using System.Collections.Generic;

    public abstract class FunctionBase
    {
        public string functionName;
        public int parametersNum;
        public string functionDescription;
        public List<parameterStruct> paraList;

        protected FunctionBase()
        {
        }

        public abstract uint FunctionExecution();
        public abstract FunctionBase Copy();
    }

    public struct parameterStruct
    {
        public string paraName;
        public string paraType;
        /// <summary>
        /// Boxed value of the parameter, with paraType naming its type as a string such as UInt16.
        /// </summary>
        public object paraObject;
        public bool readOnly;

        public parameterStruct(string _name, string _type, object _object, bool _readOnly = false)
        {
            this.paraName = _name;
            this.paraType = _type;
            this.paraObject = _object;
            this.readOnly = _readOnly;
        }
    }
}
