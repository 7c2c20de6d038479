/*
 * A small window for starting and stopping a connection on a typed port through
 * IConnectivityService. Every port edit, start and stop asks the service whether that port has a
 * connection and calls ChangeState, which switches the port box and the two buttons.
 */
using MotoSimEG_VRC;
using Plugin.Shared.Models;
using Plugin.YaskawaVRC.Interfaces;
using Plugin.YaskawaVRC.Models;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Plugin.YaskawaVRC.Views
{
    public partial class ConnectivityView : Form
    {
        [DllImport("user32.dll", SetLastError = true)]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        private MotoSimEG_VRC.Application app;
        private Cell cell;

        private readonly IConnectivityService _connectivityService;

        /// <summary>
        /// Reading this.Handle creates the form's window here, so the MotoSim handle can be passed
        /// to SetWindowLong before the controls are built.
        /// </summary>
        internal ConnectivityView(MotoSimEG_VRC.Application motoSimObj, IConnectivityService connectivityService, ConfigModel configuration)
        {
            app = motoSimObj;
            _connectivityService = connectivityService;
            cell = app.Cell;

            this.ShowInTaskbar = false;
            IntPtr vWindow = new IntPtr(app.Hwnd);
            SetWindowLong(this.Handle, -8, vWindow);
            InitializeComponent();
            // Setting Text after InitializeComponent fires cmbPort_TextChanged, so the buttons
            // already show the port's connection state when the window opens. Without a positive
            // default the box stays empty, and Start does nothing until a number is typed.
            var defaultPort = configuration?.ServerConfiguration?.DefaultPort;
            if(defaultPort != null && defaultPort > 0 )
            {
                this.cmbPort.Text = defaultPort.Value.ToString();
            }
        }

        private void checkConnectionBtn()
        {
            // Text that is not a number leaves the controls in their current state.
            if (cmbPort == null || !Int32.TryParse(cmbPort.Text, out int port))
            {
                return;
            }
            ChangeState(_connectivityService.HasConnection(port));
        }

        /// <summary>
        /// With true, the port box and Start are disabled, Start's text changes, and Stop is shown
        /// and enabled. With false, all of this is reversed.
        /// </summary>
        private void ChangeState(bool state)
        {
            cmbPort.Enabled = !state;
            StartConnectionBtn.Enabled = !state;
            StartConnectionBtn.Text = state ? "Already has Connection" : "Start Connection";
            StopConnectionBtn.Enabled = state;
            StopConnectionBtn.Visible = state;

        }

        /// <summary>
        /// VrcUpdate is read from the checkbox at click time. A port that already has a connection
        /// is left alone.
        /// </summary>
        private void StartConnectionBtn_Click(object sender, EventArgs e)
        {
            var portText = cmbPort.Text;
            var vrcUpdate = checkBoxVrcUpdate.Checked;

            if (!Int32.TryParse(portText, out int port))
            {
                return;
            }
            if (!_connectivityService.HasConnection(port))
            {
                ConnectivityItem connectivityItem = new ConnectivityItem()
                {
                    Port = port,
                    VrcUpdate = vrcUpdate
                };
                _connectivityService.AddConnection(connectivityItem);
                checkConnectionBtn();
            }
        }

        private void cmbPort_TextChanged(object sender, EventArgs e)
        {
            checkConnectionBtn();
        }

        /// <summary>
        /// The refresh waits for CloseConnections to finish, so the buttons reflect the port's
        /// state after the close.
        /// </summary>
        async private void StopConnectionBtn_Click(object sender, EventArgs e)
        {
            if (!Int32.TryParse(cmbPort.Text, out int port))
            {
                return;
            }
            if (_connectivityService.HasConnection(port))
            {
                await _connectivityService.CloseConnections(port);
            }

            checkConnectionBtn();
        }



        private void ConnectivityView_Load(object sender, EventArgs e)
        {

        }



    }
}
