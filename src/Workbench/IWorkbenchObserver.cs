/*
 * Receives named notifications with a native sender handle and string key-value details.
 */
using System;
using System.Collections.Generic;

namespace MySQL.Workbench
{
   public interface IWorkbenchObserver
   {
     void HandleNotification(string name, IntPtr sender, Dictionary<string, string>  info);
   }
}
