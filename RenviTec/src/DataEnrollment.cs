/*
 * MetroForm enrollment screen whose constructor builds the designer layout, then keeps the
 * enrollee PIN the caller passes in.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using BusinessLogic;
using Newtonsoft.Json;

namespace RenviTec
{
    /// <summary>
    /// Data Enrollment Class.
    /// </summary>
    public partial class DataEnrollment : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Holds the PIN exactly as given; the constructor does no null or format check.
        /// </summary>
        private string pin;

        /// <summary>
        /// Enrollment Class Constructor.
        /// </summary>
        /// <param name="pin">Enrollee PIN.</param>
        public DataEnrollment(string pin)
        {
            // Runs first so every designer control field exists before the constructor continues.
            InitializeComponent();

            this.pin = pin;
        }

        private void metroTextBox6_Click(object sender, EventArgs e)
        {

        }
    }
}
