/*
 * Holds state shared across the application: delegate slots for showing speed, chip id, monitor
 * interval, BIST, command and current results, a monitoring-log switch, and a JigRelay that starts
 * with every flag false.
 */
using System;

namespace Class
{
    class GlobalVariables
    {
        /// <summary>
        /// These fields stay null until assigned, and invoking one while it is null throws
        /// NullReferenceException.
        /// </summary>
        public DelDisplaySpeed delDisplaySpeed;
        public DelDisplayChipId delDisplayChipId;
        public DelDisplayMonInverval delDisplayMonInterval;
        public DelDisplayBistResult delDisplayBistResult;
        public DelDisplayBistOptions delDisplayBistOptions;

        /// <summary>
        /// These two slots reuse the BIST result and options delegate types.
        /// </summary>
        public DelDisplayBistResult delDisplayBistResult60730;
        public DelDisplayBistOptions delDisplayBistOptions60730;

        public DelDisplayCommandResult delDisplayCommandResult;
        public DelDisplayMonCurrent delDisplayMonCurrent;
        public delegate void DelDisplaySpeed(UInt16 speed);
        public delegate void DelDisplayChipId(String chipId);
        public delegate void DelDisplayMonInverval(UInt16 speed);
        public delegate void DelDisplayBistResult(String result);
        public delegate void DelDisplayBistOptions(String result);
        public delegate void DelDisplayCommandResult(String result);
        public delegate void DelDisplayMonCurrent(String result);

        //for monitoring
        public bool gMonLogEnabled = false;

        //for relay
        public Class.Data.JigRelay Relay { get; set; } = new Class.Data.JigRelay();
    }
}
