/*
 * Coordinates the update client, a background worker and an optional window for the update
 * feature. Construction creates the client and starts a worker only when an account ID is
 * configured and updates are not Disabled. The window can be opened modally or modelessly. Its
 * Closed handler disposes it, then either frees client resources or refreshes the client depending
 * on whether the worker is active, and restarts work that StopWork halted. StopWork and that
 * handler share the _processingStopped flag, which also keeps SaveConfig from starting a new
 * worker.
 */
using System;
using System.Windows.Forms;

using CALBETEC.Mercury.Common;
using CALBETEC.Mercury.Common.Data;

namespace CALBETEC.Mercury.Components.SoftwareUpdateClient
{
	public class SoftwareUpdateController : MercuryComponentBase
	{
        private SoftwareUpdateClient _softwareUpdateClient;
		private SoftwareUpdateWorker _softwareUpdateWorker;
        private SoftwareUpdateForm _softwareUpdateForm;
        /// <summary>
        /// Set by StopWork. It keeps SaveConfig from starting a worker and tells the form-close
        /// handler to begin work again.
        /// </summary>
        private bool _processingStopped;
        private bool _overrideInstallPeriod;
        private ShutDownDelegate _shutDownDelegate;
        /// <summary>
        /// Guards ShowForm against building a second form while one is being created.
        /// </summary>
        private bool _loading;

        #region Properties

        public SoftwareUpdateClient SUClient
        {
            get{ return _softwareUpdateClient;}
        }

        /// <summary>
        /// Write-only; ShutDown invokes it and only logs a warning if it was never set.
        /// </summary>
        public ShutDownDelegate ShutDownMethodDelegate
        {
            set{ _shutDownDelegate = value;}
        }

        public bool OverrideInstallPeriod
        {
            get{ return _overrideInstallPeriod;}
            set{ _overrideInstallPeriod = value;}
        }
        #endregion

        #region Constructors

		public SoftwareUpdateController()
		{
            try
            {
		        _softwareUpdateClient = new SoftwareUpdateClient( this );

                // No worker is created without an account ID. Paused still counts as enabled
                // because only Disabled is tested.
                if( _softwareUpdateClient.Config.AccountID != String.Empty )
                {
                    if( _softwareUpdateClient.Config.ASUEnabledIND != (int)SoftwareUpdateConfig.ASUState.Disabled )
                    {
                        _softwareUpdateWorker = new SoftwareUpdateWorker( this );
                    }
                    else
                    {
                        Log.Write( LogLevel.WARN, "Software Update Controller not starting SoftwareUpdateWorker because we are disabled."); 
                    }
                }
                else
                {
                    Log.Write(LogLevel.ERROR, string.Format("Software Update Controller not starting SoftwareUpdateWorker"));
                }
            }
            catch( MercuryException ex )
            {
                // ErrorID 9999 is rethrown to the creator. Any other MercuryException is dropped
                // without logging, and the controller may then be left without a client or worker.
                if( ex.ErrorID == 9999 )
                {
                    throw ex;
                }
            }
            catch( Exception ex )
            {
                Log.Write( LogLevel.ERROR, "There was an error instantiating SoftwareUpdateController.", ex );                    
            }

		}

        #endregion
        #region Methods

        /// <summary>
        /// Opens the window modally. _loading is cleared before ShowDialog because that call blocks
        /// until the window closes, by which time the Closed handler has set the form field back to
        /// null. An existing minimized or normal window is restored and activated; a maximized one
        /// is left as it is.
        /// </summary>
        public void ShowForm()
        {   
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.ShowForm Start" );
            try
            {
                if( _softwareUpdateForm == null )
                {
                    if( !_loading )
                    {
                        _loading = true;
                        // The client is refreshed only when a worker exists and is idle. With no
                        // worker, the form opens on the client's current data.
                        if( _softwareUpdateWorker != null && ! _softwareUpdateWorker.IsActive() )
                        {
                            _softwareUpdateClient.RefreshClient( false ); 
                        }
                        _softwareUpdateForm = new SoftwareUpdateForm( this );
                        _softwareUpdateForm.Closed += new EventHandler( _softwareUpdateForm_Closed );
                        _loading = false;
                        _softwareUpdateForm.ShowDialog();
                    }	
                }
                else if( _softwareUpdateForm.WindowState == FormWindowState.Minimized  ||
                            _softwareUpdateForm.WindowState == FormWindowState.Normal )
                {
                    _softwareUpdateForm.WindowState = FormWindowState.Normal;
                    _softwareUpdateForm.Activate();
                }
            }
            catch( Exception ex )
            {
                // Reset here too, so one failure does not block every later call.
                _loading = false;
                Log.Write( LogLevel.ERROR, "There was an error showing the form in SoftwareUpdateController.", ex );
            }
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.ShowForm End" );
      }
         

        /// <summary>
        /// Modeless counterpart of ShowForm. It always refreshes the client before creating the
        /// window and returns right after showing it. It only restores a minimized window, without
        /// activating it.
        /// </summary>
        public void Show()
        {   
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.Show Start" );
            try
            {
                if( _softwareUpdateForm == null )
                {
                    _softwareUpdateClient.RefreshClient( false ); 
                    _softwareUpdateForm = new SoftwareUpdateForm( this );
                    _softwareUpdateForm.Closed += new EventHandler( _softwareUpdateForm_Closed );
                    _softwareUpdateForm.Show();
                }
                else if( _softwareUpdateForm.WindowState == FormWindowState.Minimized )
                {
                    _softwareUpdateForm.WindowState = FormWindowState.Normal;
                }
            }
            catch( Exception ex )
            {
                Log.Write( LogLevel.ERROR, "There was an error showing the form in SoftwareUpdateController.", ex );
            }
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.ShowForm End" );
        }

        /// <summary>
        /// Dropped silently when no window is open.
        /// </summary>
        public void UpdatePackageDisplay( UpdatePackage package )
        {
            if( _softwareUpdateForm != null )
            {
                _softwareUpdateForm.UpdatePackageDisplay( package );
            }
        }

        /// <summary>
        /// Optionally refreshes the client before redrawing so the window shows current data. Each
        /// step is skipped if its object is null.
        /// </summary>
        public void UpdateDisplay( bool refreshClient )
        {
            try
            {
                if( _softwareUpdateClient != null )
                {
                    if( refreshClient )
                    {
                        _softwareUpdateClient.RefreshClient( false ); 
                    }
                }

                if( _softwareUpdateForm != null )
                { 
                    _softwareUpdateForm.RefreshDisplay();
                }
            }
            catch( Exception ex )
            {
                Log.Write( LogLevel.ERROR, "There was an error updating the display in SoftwareUpdateController.", ex );
            }
         }

        /// <summary>
        /// Dropped silently when no window is open.
        /// </summary>
        public void UpdateCursor( Cursor cursor )
        {
            if( _softwareUpdateForm != null )
            { 
                _softwareUpdateForm.UpdateCursor( cursor );
            }
        }


        /// <summary>
        /// Does nothing when updates are Disabled. Otherwise it creates the worker on first use and
        /// starts it, which also makes it the path that revives work after StopWork.
        /// </summary>
        public void BeginWork()
        {   
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.BeginWork Start" );
            try
            {
                if( _softwareUpdateClient.Config.ASUEnabledIND == (int)SoftwareUpdateConfig.ASUState.Disabled )
                {
                    Log.Write( LogLevel.WARN, "Controller not going to being working because ASU has been disabled.");		
                    return;
                }

                // Created lazily because the constructor or StopWork may have left no worker.
                if( _softwareUpdateWorker == null )
                {
                    _softwareUpdateWorker = new SoftwareUpdateWorker( this );
                }

                _softwareUpdateWorker.StartWorker();
            }
            catch( Exception ex )
            {
                Log.Write( LogLevel.ERROR, "There was an error beggining the worker in SoftwareUpdateController.", ex );
            }
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.BeginWork End" );
        }


        /// <summary>
        /// Saves the client configuration first. Only a successful save with updates not Disabled
        /// touches the worker, and a Disabled setting leaves any running worker as it is.
        /// </summary>
        public void SaveConfig()
        {
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.SaveConfig Start" );
            try
            {
                // RestartTimer is called on an existing worker. If no worker exists and processing
                // was not stopped, work is begun.
                if( _softwareUpdateClient.SaveClientConfiguration() && 
                     _softwareUpdateClient.Config.ASUEnabledIND != (int)SoftwareUpdateConfig.ASUState.Disabled )
                {
                    if( _softwareUpdateWorker != null )
                    {
                        _softwareUpdateWorker.RestartTimer();
                    }
                    else if( !_processingStopped )
                    {
                        BeginWork();
                    }
                }
            }
            catch( Exception ex )
            {
                Log.Write( LogLevel.ERROR, "There was an error Saving Config in SoftwareUpdateController.", ex );
            }
            Log.Write( LogLevel.DEBUG, "SoftwareUpdateController.SaveConfig End" );
        }

         /// <summary>
         /// Forwards to the worker. With no worker, the call raises NullReferenceException, which
         /// is only logged.
         /// </summary>
         public void PauseDownloads()
        {
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController.PauseDownloads Start");
            try
            {
                _softwareUpdateWorker.PauseDownloads();
            }
            catch ( Exception ex )
            {
                Log.Write(LogLevel.ERROR, "There was an error Pausing Downloads in SoftwareUpdateController.", ex);
            }
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController.PauseDownloads End");
        }

        /// <summary>
        /// Same forwarding as PauseDownloads, with the same logged failure when no worker exists.
        /// </summary>
        public void ResumeDownloads()
        {
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController.ResumeDownloads Start");
            try
            {
                _softwareUpdateWorker.ResumeDownloads();
            }
            catch ( Exception ex )
            {
                Log.Write(LogLevel.ERROR, "There was an error resuming downloads in SoftwareUpdateController.", ex);
            }
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController.ResumeDownloads End");
        }

        public void ShutDown()
        {
            if( _shutDownDelegate != null )
            {
                _shutDownDelegate.Invoke();
            }
            else
            {
                Log.Write( LogLevel.WARN, "ShutDown method of the controller was called, but the controller was never given a shut down method." ); 
            }
        }

        /// <summary>
        /// Stops and releases the worker, then sets _processingStopped so SaveConfig does not
        /// restart it. The flag is set even when no worker existed. Closing the window later clears
        /// it and begins work again if an account ID is set.
        /// </summary>
        public void StopWork()
        {   
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController.StopWork Start");
            try
            {
                if( _softwareUpdateWorker != null ) 
                {
                    _softwareUpdateWorker.StopProcessing();
                    _softwareUpdateWorker.CleanUpResources(); 
                    _softwareUpdateWorker = null;
                }
                _processingStopped = true;
            }
            catch( Exception ex )
            {
                Log.Write( LogLevel.ERROR, "There was an error stopping work in SoftwareUpdateController.", ex );		
            }
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController.StopWork End");
        }

        /// <summary>
        /// Releases client resources only while no window is open.
        /// </summary>
        public void FreeUpResources()
        {
            if( _softwareUpdateForm == null )
            {
                _softwareUpdateClient.FreeUpResources();
            }
        }

        #endregion
        #region Events
        /// <summary>
        /// Runs when either the modal or the modeless window closes.
        /// </summary>
        private void _softwareUpdateForm_Closed(object sender, EventArgs e)
        {
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController._softwareUpdateForm_Closed Start");
            try
            {
                _softwareUpdateForm.Dispose();
                // Clearing the field lets the next ShowForm or Show build a new window.
                _softwareUpdateForm = null;

                // With an idle or absent worker, client resources are released. An active worker
                // keeps the client, which is refreshed instead.
                if( _softwareUpdateWorker == null || !_softwareUpdateWorker.IsActive() ) 
                {
                    FreeUpResources();				
                }
                else
                {
                    _softwareUpdateClient.RefreshClient( false );
                }

                // Restarts work that StopWork halted, provided an account ID is configured.
                if( _processingStopped && _softwareUpdateClient.Config.AccountID != string.Empty )
                {
                    _processingStopped = false;

                    BeginWork();
                }
            }
            catch( Exception ex )
            {
                Log.Write( LogLevel.ERROR, "There was an error in SoftwareUpdateController._softwareUpdateForm_Closed.", ex ); 
            }
            Log.Write(LogLevel.DEBUG, "SoftwareUpdateController._softwareUpdateForm_Closed End");

        }	
        #endregion
	}
}
