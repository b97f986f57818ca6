/*
 * Hosts the final PDF remoting station and logs a heartbeat. The constructor builds the console
 * logger and the station, and the station registers its TCP channel at once. OnStart only enables
 * a one-minute timer that logs a running message. OnStop disables that timer and disposes the
 * station.
 */
using BELRATO_FinalService.Common;
using BELRATO_FinalService.Remoting;
using BELRATO_FinalService_Console.Properties;
using System;
using System.Threading;
using System.Timers;

namespace BELRATO_FinalService
{
    public class FinalService
    {
        #region [field]
        /// <summary>
        /// 서비스 로깅을 위한 객체
        /// </summary>
        public ServiceEventLog Logger => _log;

        System.Timers.Timer _Timer = new System.Timers.Timer();
        private RemFinalPDFStation _remotingFinal = null;
        private ServiceEventLog _log = null;                                  /* 시스템 로그 */
        private Thread _FirewallOpenThread = null;
        #endregion

        public FinalService()
        {
            _log = new ServiceEventLog();
            // The interval is 60000 ms, so the heartbeat is written once a minute after OnStart.
            _Timer.Interval = 60000;
            _Timer.Elapsed += _Timer_Elapsed;

            _remotingFinal = new RemFinalPDFStation(_log);
        }

        private void _Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            _log.Write("FinalService", "FinalService가 정상적으로 실행 중입니다 " + DateTime.Now);
        }

        public void OnStart()
        {
            _log.Write("OnStart", "Service");
            _Timer.Enabled = true;
        }

        public void OnStop()
        {
            _Timer.Enabled = false;
            _remotingFinal.Dispose();
        }
    }
}
