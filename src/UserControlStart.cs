using System;
using System.Drawing;
using System.Windows.Forms;

namespace Iso
{
	/// <summary>
	/// Start screen shown by FormIso while no object is open.
	/// </summary>
	public class UserControlStart : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UserControlStart()
		{
			// Wymagane przez projektanta formularzy systemu Windows
			InitializeComponent();
		}

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Kod wygenerowany przez Projektanta składników
		private void InitializeComponent()
		{
			// 
			// UserControlStart
			// 
			this.Name = "UserControlStart";
			this.Size = new System.Drawing.Size(776, 509);
		}
		#endregion
	}
}
