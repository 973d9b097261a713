/*
 * Signs a station user in and then hands over to the menu. A click passes both text boxes to
 * SignIn. SignIn records the matching user's id in a static field that GetUserId exposes to the
 * other screens. On a refusal, the returned message is shown and the form stays open for another
 * try.
 */
namespace RenviTec {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DataLayer;

    /// <summary>
    /// Signs a station user (DesktopUser) in by user name and password, then opens Home.
    /// </summary>
    public class Login : MetroFramework.Forms.MetroForm {
        /// <summary>
        /// Static, so it outlives this form and stays set for every later screen until another
        /// sign-in replaces it.
        /// </summary>
        private static long userId;
        private MetroFramework.Controls.MetroLabel lblUserName;
        private MetroFramework.Controls.MetroLabel lblPassword;
        private MetroFramework.Controls.MetroTextBox txtUserName;
        private MetroFramework.Controls.MetroTextBox txtPassword;
        private MetroFramework.Controls.MetroButton btnLogin;

        public Login() {
            InitializeComponent();
        }

        /// <summary>
        /// The id of the station user signed in last; 0 before any sign-in.
        /// </summary>
        public static long GetUserId() {
            return userId;
        }

        /// <summary>
        /// Returns null once the user is signed in, otherwise the message that refuses it.
        /// </summary>
        public static string SignIn(string userName, string password) {
            if (userName == "" || password == "") {
                return "User Name and Password are required";
            }
            // Both fields must match exactly in one query on a fresh context; if several rows
            // match, the first one wins.
            var user = new dbModel().DesktopUsers.FirstOrDefault(u => u.userName == userName && u.password == password);
            if (user == null) {
                return "Invalid User Name or Password";
            }
            userId = user.id;
            return null;
        }

        private void btnLogin_Click(object sender, EventArgs e) {
            string message = SignIn(txtUserName.Text, txtPassword.Text);
            if (message != null) {
                MessageBox.Show(message, "Error");
                return;
            }
            // The form is hidden, not closed, while Home runs modally, because Login is the form
            // Application.Run watches; closing it once Home returns ends the program.
            Hide();
            new Home().ShowDialog();
            Close();
        }

        private void InitializeComponent() {
            this.lblUserName = new MetroFramework.Controls.MetroLabel();
            this.lblPassword = new MetroFramework.Controls.MetroLabel();
            this.txtUserName = new MetroFramework.Controls.MetroTextBox();
            this.txtPassword = new MetroFramework.Controls.MetroTextBox();
            this.btnLogin = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            this.lblUserName.Location = new Point(40, 80);
            this.lblUserName.Size = new Size(100, 23);
            this.lblUserName.Text = "User Name";
            this.lblPassword.Location = new Point(40, 120);
            this.lblPassword.Size = new Size(100, 23);
            this.lblPassword.Text = "Password";
            this.txtUserName.Location = new Point(150, 80);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(200, 23);
            this.txtUserName.TabIndex = 0;
            this.txtPassword.Location = new Point(150, 120);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(200, 23);
            this.txtPassword.TabIndex = 1;
            this.btnLogin.Location = new Point(150, 165);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(120, 36);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Sign In";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(400, 230);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Name = "Login";
            this.Text = "Sign In";
            this.ResumeLayout(false);
        }
    }
}
