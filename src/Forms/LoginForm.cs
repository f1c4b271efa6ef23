using System;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using winforms_swapzone.Dtos.Base;

namespace winforms_swapzone.Forms
{
    public partial class LoginForm : Form
    {
        /// <summary>
        ///  Backend API base URL
        /// </summary>
        private readonly string apiBaseUrl = winforms_swapzone.Properties.Resources.apiBaseUrl;

        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Login button handle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void loginBtn_Click(object sender, EventArgs e)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(apiBaseUrl);

                    // Sérialiser l'email et le mot de passe en JSON
                    string jsonContent = JsonConvert.SerializeObject(new { email = emailInput.Text, password = passwordInput.Text });
                    HttpContent httpContent = new StringContent(jsonContent, Encoding.UTF8, "application/json");

                    HttpResponseMessage response = await client.PostAsync("auth/login", httpContent);

                    // A refused login comes with its envelope too, so the body is read whatever
                    // the HTTP status.
                    string apiResponse = await response.Content.ReadAsStringAsync();
                    ApiResponse<object> result = JsonConvert.DeserializeObject<ApiResponse<object>>(apiResponse);

                    if (result.Status == 200)
                    {
                        // Ferme la boîte de dialogue : le MainForm peut s'ouvrir
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show($"Échec de la connexion. {result.Message}", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Une erreur est survenue : " + ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
