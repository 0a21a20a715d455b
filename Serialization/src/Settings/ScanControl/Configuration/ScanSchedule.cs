/*
 * Describes one scan schedule as attributes: an id, a name, a type, a start time, seven weekday
 * flags and two enable flags. ScanConfiguration carries these as items of its ScanSchedules array,
 * each written as a ScanSchedule element.
 */
using System;
using System.Xml.Serialization;

namespace Serialization.Settings.ScanControl.Configuration
{
    [XmlType("ScanSchedule")]
    [Serializable]
    public sealed class ScanSchedule
    {
        #region Constructors

        public ScanSchedule()
        {
        }

        #endregion

        #region Public Properties

        [XmlAttribute("ScheduleID")]
        public int Id { get; set; }

        [XmlAttribute("ScanScheduleName")]
        public string Name { get; set; }

        [XmlAttribute("ScanType")]
        public int Type { get; set; }

        /// <summary>
        /// StartTime is kept as a string, so its format is not checked when the XML is read.
        /// </summary>
        [XmlAttribute("StartTime")]
        public string Time { get; set; }

        /// <summary>
        /// Each weekday flag is independent, and a schedule with all seven set to false still
        /// loads.
        /// </summary>
        [XmlAttribute("EnableSun")]
        public bool RunsSunday { get; set; }

        [XmlAttribute("EnableMon")]
        public bool RunsMonday { get; set; }

        [XmlAttribute("EnableTue")]
        public bool RunsTuesday { get; set; }

        [XmlAttribute("EnableWed")]
        public bool RunsWednesday { get; set; }

        [XmlAttribute("EnableThu")]
        public bool RunsThursday { get; set; }

        [XmlAttribute("EnableFri")]
        public bool RunsFriday { get; set; }

        [XmlAttribute("EnableSat")]
        public bool RunsSaturday { get; set; }

        [XmlAttribute("Enabled")]
        public bool IsEnabled { get; set; }

        [XmlAttribute("UseFileCache")]
        public bool UseFileCache { get; set; }

        #endregion
    }
}
