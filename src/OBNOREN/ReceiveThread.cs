/*
 * Runs a polling loop that appends text chunks from RxQueue to a buffer, cuts complete packets out
 * of it and passes parsed Packet objects on through Define.RpkQue. Monitoring kinds are parsed but
 * not queued. The loop runs until IsOn is set false, which is checked only before each chunk is
 * taken.
 */
using ADLib;
using System;
using System.Threading;
using System.IO.Ports;
using System.Collections.Generic;

namespace OBNOREN
{
    class ReceiveThread
    {
        public Boolean IsOn { get; set; }

        private volatile String m_sRData = "";
        public Queue<String> RxQueue = new Queue<String>();


        public ReceiveThread()
        {
            IsOn = true;
        }

        public void DoWork()
        {
            while (IsOn)
            {
                // Check Receive Queue
                if (RxQueue.Count == 0)
                {
                    Thread.Sleep(1);
                    continue;
                }

                /**************************************************************
                 * Packet Format
                 * $MMM0000$$XXAA$MCH$TAG:INFO{:INFO, ..}##
                 **************************************************************/
                m_sRData += RxQueue.Dequeue();

                // Each pass removes any noise before the first '$', then takes everything up to
                // the first '#'. If no '#' has arrived yet, the rest waits for the next chunk.
                while (m_sRData.Length > 0)
                {
                    try
                    {
                        // Find header
                        int iHeaderIdx = m_sRData.IndexOf('$');

                        // Delete noise
                        if (iHeaderIdx > 0)
                        {
                            m_sRData = m_sRData.Substring(iHeaderIdx);
                            iHeaderIdx = 0;
                        }

                        int iIdx = m_sRData.IndexOf('#');

                        // No packet yet
                        if (iIdx == -1)
                        {
                            break;
                        }

                        string strPacket = m_sRData.Substring(iHeaderIdx, iIdx + 1);

                        // Only the part from the last '$' onward is kept, so "$AB$TAG:1#" becomes
                        // "$TAG:1#", and any unterminated fragment before it is discarded.
                        int iTailIdx = strPacket.LastIndexOf('$');
                        if(iTailIdx != 0)
                        {
                            strPacket = strPacket.Substring(iTailIdx);
                        }

                        Packet packet = new Packet(strPacket);



                        if (packet.Kind != Packet.Kinds.HwGetRelayStat)
                        {
                            SystemLog.DBGOUT("[RECV][" + strPacket + "]");
                        }

                        if (packet.IsPacket)
                        {
                            // Do not queue monitoring packet 
                            if (packet.Kind != Packet.Kinds.RegMonTouch &&
                                packet.Kind != Packet.Kinds.RegMonAlarm &&
                                packet.Kind != Packet.Kinds.RegMonPercent &&
                                packet.Kind != Packet.Kinds.RegMonPercentLg)
                            {
                                Define.RpkQue.Enqueue(packet);
                            }
                        }
                        else
                        {
                            SystemLog.ERROUT("[RECV][ERROR PACKET][" + strPacket + "]");
                        }

                        // The buffer advances past the '#' for valid and invalid packets alike, so
                        // a bad packet is logged and skipped.
                        m_sRData = m_sRData.Substring(iIdx + 1);

                    }
                    catch (Exception _e)
                    {
                        // On an exception the buffer is not advanced and the inner loop ends, so
                        // the same text is tried again after the next chunk arrives.
                        SystemLog.ExceptionLog(_e);
                        break;
                    }
                }
            }
        }
    }
}
