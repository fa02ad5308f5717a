// Stand-in for the ESSL attendance machine, a device that can't be had here. Its punch memory is a text
// file whose path is the machine's address: one punch a line, EnrollNumber,yyyy-MM-dd HH:mm:ss.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ESSL
{
    /// <summary>
    /// The attendance machine: connect to its address, read the punches in its memory, disconnect.
    /// </summary>
    public class AttendanceMachine
    {
        private string m_strAddress;

        /// <summary>
        /// Connects to the machine at that address; false when no machine answers there.
        /// </summary>
        public bool Connect(string strAddress)
        {
            m_strAddress = File.Exists(strAddress) ? strAddress : null;
            return m_strAddress != null;
        }

        /// <summary>
        /// Every punch in the machine's memory, in the order kept; a record it cannot read is passed over.
        /// </summary>
        public List<(string EnrollNumber, DateTime PunchTime)> ReadPunches()
        {
            if (m_strAddress == null)
            {
                throw new InvalidOperationException("The attendance machine is not connected.");
            }
            List<(string EnrollNumber, DateTime PunchTime)> punches = new List<(string EnrollNumber, DateTime PunchTime)>();
            foreach (string strLine in File.ReadAllLines(m_strAddress))
            {
                string[] strParts = strLine.Split(',');
                DateTime dtPunch;
                if (strParts.Length == 2 && strParts[0].Trim() != "" && DateTime.TryParseExact(strParts[1].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtPunch))
                {
                    punches.Add((strParts[0].Trim(), dtPunch));
                }
            }
            return punches;
        }

        public void Disconnect()
        {
            m_strAddress = null;
        }
    }
}
