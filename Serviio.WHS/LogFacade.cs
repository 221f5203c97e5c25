/*
 * Wraps the Windows Server Solutions Support tracing calls in a per-type logger that prefixes each
 * message with the module name; warnings go to the error trace and debug calls are dropped.
 */
using System;
using Microsoft.WindowsServerSolutions.Common;

namespace Serviio.WHS
{
    public class LogFacade
    {
        Type module;
        String moduleName;

        /// <summary>
        /// Each call builds a new instance; nothing is cached.
        /// </summary>
        public static LogFacade GetLogger(Type module)
        {
            return new LogFacade(module);
        }

        private LogFacade(Type module)
        {
            this.module = module;
            this.moduleName = module.ToString();
        }

        public void Error(object obj)
        {
            // A null obj throws NullReferenceException here, before anything is traced.
            Support.TrError(0, moduleName + ": " + obj.ToString(), new object[0]);
        }

        public void Error(string message, object obj)
        {
            // The text of obj is passed as the only element of the argument array, not joined to
            // the message.
            Support.TrError(0, moduleName + ": " + message, new object[] { obj.ToString() });
        }

        public void Warn(object obj)
        {
            Error(obj);
        }

        public void Warn(string message, object obj)
        {
            Error(message, obj);
        }

        public void Info(object obj)
        {
            Support.TrStatus(moduleName + ": " + obj.ToString(), new object[0]);
        }

        public void Info(string message, object obj)
        {
            Support.TrStatus(moduleName + ": " + message, new object[] { obj.ToString() });
        }

        /// <summary>
        /// Debug output is discarded, so ToString is never called on obj.
        /// </summary>
        public void Debug(object obj)
        {
        }

        public void Debug(string message, object obj)
        {
        }
    }
}
