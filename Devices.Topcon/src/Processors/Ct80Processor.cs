/*
 * Cleans up a captured reading held as an IOP XML element. Process runs three passes in a fixed
 * order: it trims TIME, OD and OS, then moves an AM/PM marker to the end of TIME and drops a
 * slash-separated date token, then turns parenthesised OD and OS values into plain values flagged
 * as averages. Each pass edits the same element in place and returns it, so the CapturedData
 * handed in is the one returned.
 */
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Topcon.Processors
{
    class Ct80Processor : IPostProcessor
    {
        public CapturedData Process(CapturedData data)
        {
            var xml = data.Data;
            // Trimming runs first, and the AM/PM pattern in FixTime needs whitespace after the
            // marker, so a marker already at the end of the trimmed value is left where it is.
            xml = TrimWhitespace(xml);
            xml = FixTime(xml);
            xml = HandleAverageValues(xml);
            
            data.Data = xml;

            return data;
        }

        private XElement TrimWhitespace(XElement data)
        {
            var reading = data.XPathSelectElement("/IOP");
            if (reading != null)
            {
                var time = reading.Element("TIME");
                if (time != null)
                {
                    time.Value = time.Value.Trim();
                }

                var od = reading.Element("OD");
                if (od != null)
                {
                    od.Value = od.Value.Trim();
                }

                var os = reading.Element("OS");
                if (os != null)
                {
                    os.Value = os.Value.Trim();
                }
            }
            return data;
        }

        private XElement FixTime( XElement data )
        {
            // the AM/PM component is moved to the end of the time value
            // so that the timestamp keeps it
            var time = data.XPathSelectElement("/IOP/TIME");
            if (time != null)
            {
                var timePattern = new Regex("((A|P)M)\\s");

                var matches = timePattern.Matches(time.Value);
                if (matches.Count > 0)
                {
                    var med = matches[0].Groups[0];
                    // Replace drops every occurrence of the matched text. For example, "PM 10:30"
                    // becomes "10:30" here and "10:30 PM" on the next line; the moved marker has
                    // no trailing whitespace, so a second run leaves it in place.
                    time.Value = time.Value.Replace(med.Captures[0].Value,"");
                    time.Value = time.Value + " " + med.Value.Trim();
                }
                // Removes a token made of letters, a slash, digits, a slash, an optional
                // apostrophe and digits, plus the whitespace after it, wherever it sits in the
                // value.
                time.Value = Regex.Replace(
                    time.Value,"[a-zA-Z]+/[0-9]+/(|')[0-9]+\\s","");
            }
            
            return data;
        }

        private XElement HandleAverageValues(XElement data)
        {
            var parseMeasurement = new System.Func<XElement, XElement>(measurement =>
            {
                // The capture is greedy from the first '(' to the last ')', so "(1.25)" gives 1.25
                // with average="true" and any text outside the brackets is dropped.
                var averagePattern = new Regex("\\((.*)\\)", RegexOptions.None);
                var matches = averagePattern.Matches(measurement.Value);
                if (matches.Count > 0)
                {
                    measurement.SetAttributeValue("average", true);
                    measurement.Value = matches[0].Groups[1].Value;
                }
                return measurement;
            } );

           var os = data.XPathSelectElement("/IOP/OS");
           if (os != null)
            {
                parseMeasurement(os);
            }

            var od = data.XPathSelectElement("/IOP/OD");
            if (od != null)
            {
                parseMeasurement(od);
            }

            return data;
        }
    }
}
