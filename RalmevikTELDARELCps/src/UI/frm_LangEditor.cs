using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI
{
    /// <summary>
    /// Edits the loaded languages: pick or create a language, edit its keys and texts, save it to
    /// its .lang file.
    /// </summary>
    public class frm_LangEditor : Form
    {
        private readonly I18n _i18n = App.Instance.ModuleService.I18N;
        private readonly ComboBox _langs = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly TextBox _newName = new TextBox { Width = 80 };
        private readonly TextBox _newDesc = new TextBox { Width = 120 };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true };

        public frm_LangEditor()
        {
            this.Text = _i18n.GetString("Main.LangEditor");
            this.ClientSize = new Size(640, 480);
            _grid.Columns.Add("Key", "Key");
            _grid.Columns.Add("Text", "Text");
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            var create = new Button { Text = _i18n.GetString("G.Create"), AutoSize = true };
            var save = new Button { Text = _i18n.GetString("Main.SaveFile"), AutoSize = true };
            create.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(_newName.Text)) return;
                var lang = _i18n.Create(_newName.Text.Trim(), _newDesc.Text);
                FillLangs();
                _langs.SelectedItem = lang;
            };
            save.Click += (s, e) => Save();
            _langs.SelectedIndexChanged += (s, e) => FillGrid();

            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.AddRange(new Control[] { _langs, _newName, _newDesc, create, save });
            this.Controls.Add(_grid);
            this.Controls.Add(bar);
            FillLangs();
        }

        private I18NLang Current => _langs.SelectedItem as I18NLang;

        private void FillLangs()
        {
            _langs.Items.Clear();
            _langs.Items.AddRange(_i18n.Langs.Cast<object>().ToArray());
            _langs.DisplayMember = nameof(I18NLang.Name);
            if (_langs.Items.Count > 0)
                _langs.SelectedIndex = 0;
        }

        private void FillGrid()
        {
            _grid.Rows.Clear();
            Current?.Items?.ForEach(t => _grid.Rows.Add(t.Key, t.Text));
        }

        private void Save()
        {
            var lang = Current;
            if (lang == null) return;
            foreach (DataGridViewRow row in _grid.Rows)
            {
                var key = row.Cells[0].Value as string;
                if (string.IsNullOrWhiteSpace(key)) continue;
                lang.AppendOrUpdate(key, row.Cells[1].Value as string ?? string.Empty);
            }
            _i18n.SaveLang(lang.Name);
        }
    }
}
