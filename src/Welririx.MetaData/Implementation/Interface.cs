namespace Welririx.MetaData.Implementation
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [Serializable]
    public class Interface : InterfaceBase, IInterface, IInterfaceBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        private const string AddSavePoint = "A_529382192316988_11";
        private const string DeleteSavePoint = "D_529382192316988_11";
        private const string UpdateSavePoint = "U_529382192316988_11";

        public Interface()
        {
        }

        public Interface(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Result Add()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("A_529382192316988_11");
            if (!result.IsSuccess)
            {
                return result;
            }
            try
            {
                result = base.AddInternal();
                if (result.IsSuccess)
                {
                    return base.CommitTransaction("A_529382192316988_11");
                }
                return result.Add(base.RollBackTransaction("A_529382192316988_11"));
            }
            catch (Exception exception)
            {
                result = result.Add(base.RollBackTransaction("A_529382192316988_11"));
                return result.Add(new Result((long) 0x7ef, ResultSeverity.Error, exception));
            }
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("D_529382192316988_11");
            if (!result.IsSuccess)
            {
                return result;
            }
            try
            {
                result = base.DeleteInternal();
                if (result.IsSuccess)
                {
                    return base.CommitTransaction("D_529382192316988_11");
                }
                return result.Add(base.RollBackTransaction("D_529382192316988_11"));
            }
            catch (Exception exception)
            {
                result = result.Add(base.RollBackTransaction("D_529382192316988_11"));
                return result.Add(new Result((long) 0x7f1, ResultSeverity.Error, exception));
            }
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("U_529382192316988_11");
            if (!result.IsSuccess)
            {
                return result;
            }
            try
            {
                result = base.UpdateInternal();
                if (result.IsSuccess)
                {
                    return base.CommitTransaction("U_529382192316988_11");
                }
                return result.Add(base.RollBackTransaction("U_529382192316988_11"));
            }
            catch (Exception exception)
            {
                result = result.Add(base.RollBackTransaction("U_529382192316988_11"));
                return result.Add(new Result((long) 0x7f0, ResultSeverity.Error, exception));
            }
        }
    }
}
