/*
 * Builds the Help > About dialog entirely in code. The constructor reads the product name and
 * version from the program's own assembly and puts them in one label. It also adds an OK button
 * that closes the dialog with DialogResult.OK, which Enter also triggers.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace CfgOctopus
{
	/// <summary>
	/// The Help > About dialog: the program's name and version, read from its assembly.
	/// </summary>
	public class About : Form
	{
		#region Designer controls   ------------------------------------------------------------------
		private Label _lbProduct;
		private Button _btOk;
		#endregion ------------------------------------------------------------------
		#region Constructors/Destructors   ------------------------------------------------------------------
		public About()
		{
			Assembly asm = typeof(About).Assembly;
			// The cast requires the assembly to carry an AssemblyProductAttribute; its Product
			// text names both the label and the title bar.
			string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(
				asm, typeof(AssemblyProductAttribute))).Product;

			_lbProduct = new Label();
			_lbProduct.AutoSize = true;
			_lbProduct.Location = new Point(12, 15);
			_lbProduct.Name = "lbProduct";
			_lbProduct.Text = product + " " + asm.GetName().Version.ToString();

			_btOk = new Button();
			_btOk.DialogResult = DialogResult.OK;
			_btOk.Location = new Point(172, 45);
			_btOk.Name = "btOk";
			_btOk.Size = new Size(75, 23);
			_btOk.Text = "OK";

			this.AcceptButton = _btOk;
			this.ClientSize = new Size(259, 80);
			// The label is added first, so it is Controls[0], which is where the About test reads
			// the shown text.
			this.Controls.Add(_lbProduct);
			this.Controls.Add(_btOk);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About " + product;
		}
		#endregion ------------------------------------------------------------------
	}
}
