/*
 * Wraps the server's LogWrapper so each message carries a fixed source name and a prefix naming
 * the type that asked for the logger. GetLogger is the only way to create one, because the
 * constructor is private.
 */
using Microsoft.WindowsServerSolutions.Common;
using System;

namespace Serviio.WHS2011
{
    public class LogFacade
    {
        private Type module;
        private String moduleName;

        public static LogFacade GetLogger(Type module)
        {
            return new LogFacade(module);
        }

        private LogFacade(Type module)
        {
            this.module = module;
            // The type name is computed once here and reused as the "Name: " prefix on every
            // message.
            this.moduleName = module.ToString();
        }

        public void Error(object obj)
        {
            // obj.ToString() is called with no check, so a null obj throws NullReferenceException
            // instead of logging.
            LogWrapper.Error("Serviio.WHS2011", moduleName + ": " + obj.ToString());
        }

        /// <summary>
        /// The message and the object are joined by one space, so "Failed" and 5 log as the prefix
        /// followed by "Failed 5".
        /// </summary>
        public void Error(string message, object obj)
        {
            LogWrapper.Error("Serviio.WHS2011", moduleName + ": " + message + " " + obj.ToString());
        }

        public void Warn(object obj)
        {
            this.Error(obj);
        }

        public void Warn(string message, object obj)
        {
            this.Error(message, obj);
        }

        public void Info(object obj)
        {
            LogWrapper.Info("Serviio.WHS2011", moduleName + ": " + obj.ToString());
        }

        public void Info(string message, object obj)
        {
            LogWrapper.Info("Serviio.WHS2011", moduleName + ": " + message + " " + obj.ToString());
        }

        public void Debug(object obj)
        {
        }

        public void Debug(string message, object obj)
        {
        }
    }
}
