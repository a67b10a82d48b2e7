/*
 * Method-wrapping hooks: Init receives the target instance, the reflected method and its
 * arguments, alongside entry, exit and exception callbacks.
 */
using System;
using System.Reflection;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IIMethodDecorator
	{
		void Init(object instance, MethodBase method, object[] args);
		void OnEntry();
		void OnExit();
		void OnException(Exception exception);
	}
}
