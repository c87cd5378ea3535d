/*
 * Builds a tasks element holding one task, with attributes copied from the first task element
 * under the configuration root and a due date of today. The captured data is not read. Each
 * setting is read by element name and stored under a different attribute name.
 */
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Plugins.Interfaces;
using System;
using System.Xml.Linq;

namespace Devices.IxreNor.Processors
{
    internal class AddOnProcessor : IAddOnProcessor
    {
        public XElement Process(CapturedData data, Config config)
        {
            CElement configBaseTask = config.Root.Element("task");
            XElement xTasks = XElement.Parse("<tasks></tasks>");
            XElement xTask = XElement.Parse("<task/>");

            Action<string, string> transferElement = (settingName, varName) =>
            {
                string val = configBaseTask.Element(settingName).Value;
                // Only the two notification flags are lower-cased, so True becomes true; other
                // settings are copied as written.
                val = settingName == "NotifyOnCompletion" || settingName == "NotifyOnUpdate" ? val.ToLower() : val;
                xTask.SetAttributeValue(varName, val);
            };

            // The due date is today's local date, written as a two-digit month, a two-digit day
            // and a four-digit year, separated by slashes.
            xTask.SetAttributeValue("dueDate", DateTime.Now.ToString("MM/dd/yyyy"));

            transferElement("Priority", "priority");
            transferElement("AssignToEmployeeRole", "assignToEmployeesInRoleName");
            transferElement("PracticeCategoryName", "categoryName");
            transferElement("Description", "description");
            transferElement("NotifyOnCompletion", "notifyOnCompletion");
            transferElement("NotifyOnUpdate", "notifyOnUpdate");

            xTasks.Add(xTask);
            return xTasks;
        }
    }
}
