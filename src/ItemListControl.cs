using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using winforms_swapzone.Dtos;
using winforms_swapzone.Dtos.Base;

namespace winforms_swapzone
{
    public partial class ItemListControl : UserControl
    {
        /// <summary>
        /// Page numbers are 1-based; the same counter drives both the unfiltered and the filtered
        /// listing; the refresh and search buttons reset it to the first page.
        /// </summary>
        private int _currentPage = 1; // Page par défaut
        private int _itemsPerPage = 10; // Nombre d'objets par page
        private int _totalPages = 1;  // Nombre total de pages

        /// <summary>
        ///  Backend API base URL
        /// </summary>
        private readonly string apiBaseUrl = winforms_swapzone.Properties.Resources.apiBaseUrl;

        /// <summary>
        /// Holds the last text submitted with the search or refresh button, not the live text box value.
        /// Paging uses it to decide between the plain and the filtered endpoint, so an empty or
        /// whitespace key means unfiltered paging.
        /// </summary>
        private string _searchKey = "";

        public ItemListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load item list in the data grid with pagination
        /// </summary>
        /// <param name="page"></param>
        /// <returns>Task </returns>
        private async Task LoadItemsAsync(int page)
        {
            // Every failure (bad base address, network error, malformed JSON, null data) ends in
            // one error dialog, so the grid keeps whatever it showed before.
            try
            {
                // A new client is created and disposed per request; the base address must end with
                // a slash for the relative "items" path to be appended rather than replace the
                // last segment.
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(apiBaseUrl);  // Set your API base URL
                    string requestUri = $"items?pageNumber={page}&perPage={_itemsPerPage}";

                    HttpResponseMessage response = await client.GetAsync(requestUri);

                    if (response.IsSuccessStatusCode)
                    {
                        string apiResponse = await response.Content.ReadAsStringAsync();
                        ApiResponse<PageResult<ItemDetailsDto>> result = JsonConvert.DeserializeObject<ApiResponse<PageResult<ItemDetailsDto>>>(apiResponse);

                        // A successful HTTP status is not enough: the envelope carries its own
                        // status, and only 200 is treated as data.
                        if (result.Status == 200)
                        {
                            PageResult<ItemDetailsDto> pageResult = result.Data;

                            foreach (ItemDetailsDto item in pageResult.Content)
                            {
                                Console.WriteLine("Type : " + item.IsActive.GetType());
                            }

                            // Bind the data to the DataGridView
                            itemData.DataSource = null; // Clear previous data source
                            // Columns are generated from the DTO properties on binding, so the
                            // names looked up in RenameColumns must match those property names
                            // exactly.
                            itemData.DataSource = pageResult.Content;
                            itemData.Refresh(); // Refresh to update the DataGridView
                            // Total pages comes from the server on every load, so the next button
                            // tracks the latest result set; with 0 pages the next button stays
                            // disabled.
                            _totalPages = pageResult.TotalPages;

                            TotalPageVal.Text = _totalPages.ToString();
                            // Button state must be recomputed after both the page and the total
                            // are known, since it compares the two.
                            UpdatePaginationButtons();
                            // Renaming must follow binding because columns only exist once a data
                            // source is set; a missing column name throws and lands in the catch
                            // with an error dialog.
                            RenameColumns(itemData);
                        }
                        else
                        {
                            MessageBox.Show($"Erreur lors de la récupération des données. {result.Message}", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show($"Erreur lors de la récupération des données.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Une erreur est survenue : " + ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Filter and load item list in the data grid with pagination
        /// </summary>
        /// <param name="searchKey"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        private async Task LoadItemFiltered(string searchKey, int page)
        {
            try
            {
                // The three criteria are combined with "any", so an item matches when the key is
                // contained in its designation, its description or its category name.
                FilterRequest filterRequest = new FilterRequest
                {
                    Criteria = new List<Criteria>
                    {
                        new Criteria("designation", "cn", searchKey),
                        new Criteria("description", "cn", searchKey),
                        new Criteria("category.name", "cn", searchKey),
                    },
                    DataOption = "any"
                };
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(apiBaseUrl);  // Set your API base URL

                    // API endpoint for getting items with pagination
                    string requestUri = $"items/filter?pageNumber={page}&perPage={_itemsPerPage}";

                    // Sérialiser l'objet FilterRequest en JSON
                    string jsonContent = JsonConvert.SerializeObject(filterRequest);
                    // The filter is sent as a JSON body of a POST, while paging stays in the query
                    // string.
                    HttpContent httpContent = new StringContent(jsonContent, Encoding.UTF8, "application/json");

                    HttpResponseMessage response = await client.PostAsync(requestUri, httpContent);

                    if (response.IsSuccessStatusCode)
                    {
                        string apiResponse = await response.Content.ReadAsStringAsync();
                        ApiResponse<PageResult<ItemDetailsDto>> result = JsonConvert.DeserializeObject<ApiResponse<PageResult<ItemDetailsDto>>>(apiResponse);

                        if (result.Status == 200)
                        {
                            PageResult<ItemDetailsDto> pageResult = result.Data;

                            // Bind the data to the DataGridView
                            itemData.DataSource = pageResult.Content;
                            _totalPages = pageResult.TotalPages;

                            TotalPageVal.Text = _totalPages.ToString();
                            UpdatePaginationButtons();
                            RenameColumns(itemData);
                        }
                        else
                        {
                            MessageBox.Show($"Erreur lors de la récupération des données. {result.Message}", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show($"Erreur lors de la récupération des données.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Une erreur est survenue : " + ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rename columns to some languages
        /// </summary>
        /// <param name="view"></param>
        private void RenameColumns(DataGridView view)
        {
            // Indexing a column that the bound data does not produce throws here before any header
            // is renamed.
            Console.WriteLine("Type ==> " + view.Columns["IsActive"].CellType);
            view.Columns["Id"].HeaderText = "ID";
            view.Columns["Designation"].HeaderText = "Désignation";
            view.Columns["Description"].HeaderText = "Description";
            view.Columns["CreationDate"].HeaderText = "Date de Création";
            view.Columns["LastUpdateDate"].HeaderText = "Dernière Mise à Jour";
            view.Columns["IsActive"].HeaderText = "Actif";
            view.Columns["CategoryName"].HeaderText = "Catégorie";
            view.Columns["userFirstName"].HeaderText = "Prénom de l'Utilisateur";
            view.Columns["userLastName"].HeaderText = "Nom de l'Utilisateur";
            view.Columns["userEmail"].HeaderText = "Email de l'Utilisateur";
        }

        /// <summary>
        /// Refresh the item list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void refreshBtn_Click(object sender, EventArgs e)
        {
            // A refresh always returns to the first page.
            _currentPage = 1;
            PageVal.Text = _currentPage.ToString();
            // The shown text becomes the key, so the list and later paging follow the text box.
            _searchKey = SearchInput.Text;

            if (_searchKey.Trim().Equals("")) {
                await LoadItemsAsync(_currentPage);
            } else {
                await LoadItemFiltered(_searchKey, _currentPage);
            }
        }

        /// <summary>
        /// Update pagination button
        /// </summary>
        private void UpdatePaginationButtons()
        {
            // On the first page previous is disabled; when the current page reaches the server
            // total, next is disabled.
            prevBtn.Enabled = _currentPage > 1;
            nextBtn.Enabled = _currentPage < _totalPages;
        }

        /// <summary>
        /// Prev button handle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void prevBtn_Click(object sender, EventArgs e)
        {
            // The guard repeats the button state so a click that slips through cannot move below
            // page 1.
            if (_currentPage > 1)
            {
                // The counter and label change before the request, so a failed load leaves them
                // showing a page whose rows were not loaded.
                _currentPage--;
                PageVal.Text = _currentPage.ToString();
                if (_searchKey.Trim().Equals(""))
                {
                    await LoadItemsAsync(_currentPage);
                }
                else
                {
                    await LoadItemFiltered(_searchKey, _currentPage);
                }
            }
        }

        /// <summary>
        /// Next button handle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void nextBtn_Click(object sender, EventArgs e)
        {
            // Upper bound is the total from the last successful load.
            if (_currentPage < _totalPages)
            {
                _currentPage++;
                PageVal.Text = _currentPage.ToString();
                if (_searchKey.Trim().Equals(""))
                {
                    await LoadItemsAsync(_currentPage);
                }
                else
                {
                    await LoadItemFiltered(_searchKey, _currentPage);
                }
            }
        }

        /// <summary>
        /// Control load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ItemListControl_Load(object sender, EventArgs e)
        {
            // Load data when the control is loaded
            await LoadItemsAsync(_currentPage);
        }

        /// <summary>
        /// Search button handle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void searchBtn_Click(object sender, EventArgs e)
        {
            // A search starts at the first page, as a new filter may have fewer pages.
            _currentPage = 1;
            PageVal.Text = _currentPage.ToString();
            _searchKey = SearchInput.Text;

            if (_searchKey.Trim().Equals("")) {
                await LoadItemsAsync(_currentPage);
            } else {
                await LoadItemFiltered(_searchKey, _currentPage);
            }
        }

        /// <summary>
        /// Search input checker text changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchInput_TextChanged(object sender, EventArgs e)
        {
            UpdateOkButtonState();
        }

        /// <summary>
        /// Verify search input is not null or empty
        /// </summary>
        private void UpdateOkButtonState()
        {
            // Activer le bouton OK uniquement si la valeur n'est pas nulle ou vide
            bool isValueEmpty = string.IsNullOrWhiteSpace(SearchInput.Text);
            // Empty or whitespace-only text disables the search button.
            searchBtn.Enabled = !isValueEmpty; // Activer le bouton OK seulement si la valeur est valide
        }

        /// <summary>
        /// Grid cell content click; it does nothing.
        /// </summary>
        private void itemData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
