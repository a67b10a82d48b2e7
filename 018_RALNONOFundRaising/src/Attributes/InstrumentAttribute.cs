/*
 * Method decorator that logs when a decorated method is entered and exited, and reports exceptions
 * passed to OnException, through the IInstrument service resolved from the MvvmCross container.
 * Init must run before the other three methods because it sets both fields.
 */
using System;
using System.Reflection;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;

namespace RALNONO.FundRaising.Attributes
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Constructor | AttributeTargets.Method)]
    public class InstrumentAttribute : Attribute, IIMethodDecorator
    {
        private string _methodName;
        private IInstrument _instrument;
        
        public void Init(object instance, MethodBase method, object[] args)
        {
            // The name joins the declaring type's full name and the method name; a method Save on
            // type A.B gives A.B.Save.
            _methodName = $"{method.DeclaringType.FullName}.{method.Name}";
            _instrument = Mvx.IoCProvider.Resolve<IInstrument>();
        }

        public void OnEntry()
        {
            _instrument.Log("OnEntry: {0}", _methodName);
        }

        public void OnExit()
        {
            _instrument.Log("OnExit: {0}", _methodName);
        }

        public void OnException(Exception exception)
        {
            _instrument.ReportHandled(exception);
        }
    }
}
