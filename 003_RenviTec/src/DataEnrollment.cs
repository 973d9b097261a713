using System;
using System.Windows.Forms;
using BusinessLogic.BiometricsConnection;
using MetroFramework.Forms;
using MetroFramework.Controls;
using DataLayer.Repository;
using DataLayer.Repository.Casuals;
using DataLayer.Repository.Station;
using DataLayer.Repository.Mobilization_States;
using DataLayer.Repository.Staffs;
using DataLayer.Repository.LGA;
using DataLayer.Repository.Master;
using AForge.Video;
using AForge.Video.DirectShow;
using BusinessLogic.ExceptionHandler;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using DataLayer.Repository.Users;
using BusinessLogic;
using System.Web;
using DataLayer.Model.ADOnetTables;
using DataLayer.Utils.Implementation;
using DataLayer.Model.Enum;
using BusinessLogic.WSDLs;
using DataLayer.Repository.RefRole;
using DataLayer.Repository.StaffCategoryRepository;
using RenviTec.Common;
using DataLayer.Repository.NUOfficerRepository;
using DataLayer.Repository.Staff;
using DataLayer.Repository.Location;
using DataLayer.Repository.Ref_Role_User;
using DataLayer.Repository.Reference;
using Newtonsoft.Json;
using RenviTec.Users;
using DataLayer.Repository.State_Orgin;
using DataLayer.Repository.User_Login;
using BusinessLogic.Helpers;
using RenviTec.Biometrics;
using RenviTec.Common.Helpers;
using DataLayer.Repository.Ref_Staff_Position;
using DataLayer.Repository.ORMA_Staff_Registration;
using DataLayer.Repository.ORMA_Staff_Position;
using DataLayer.Repository.Wave_Complement_State;
using DataLayer.Repository.ORMA_Wave_State_Complement;
using ZALSAFEN_TECH_NG.Repositories.BiometricRepository;

namespace RenviTec
{
    /// <summary>
    /// Data Enrollment Class.
    /// </summary>
    public partial class DataEnrollment : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set only by the constructor. Nothing in this file reads it after that, so any lookup or
        /// save by PIN must read it from here.
        /// </summary>
        private string pin;

        /// <summary>
        /// Enrollment Class Constructor.
        /// </summary>
        /// <param name="pin">Enrollee PIN.</param>
        public DataEnrollment(string pin)
        {
            // InitializeComponent must run before any control is used. Every field from the
            // designer file is null until it returns.
            InitializeComponent();

            // A null or empty PIN is stored as given. Nothing here checks it.
            this.pin = pin;
        }

        /// <summary>
        /// Empty click handler. The designer code here never creates metroTextBox6 or wires this
        /// handler, so it only runs if attached elsewhere.
        /// </summary>
        private void metroTextBox6_Click(object sender, EventArgs e)
        {

        }
    }
}
