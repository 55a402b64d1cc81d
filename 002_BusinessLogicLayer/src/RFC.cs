/*
 * Edits an RFC split across three upper-cased boxes of up to 4, 6 and 3 characters. After each key
 * press and key release, all three boxes are recoloured with ColorBien or ColorMal, depending on
 * whether their joined text passes EsRFCValido. The key handlers filter the characters each box
 * accepts. They move focus forward when a box is nearly full and back when backspace is pressed in
 * an empty box. RFC_Result joins the boxes, or splits a 12- or 13-character value back into them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Globalization;

namespace welretecUserControls
{
	public partial class RFC : UserControl
	{
		public RFC()
		{
			InitializeComponent();
			txt_1.Texto_CharacterCasing = CharacterCasing.Upper;
			txt_2.Texto_CharacterCasing = CharacterCasing.Upper;
			txt_3.Texto_CharacterCasing = CharacterCasing.Upper;
		}

		public string RFC_1
		{
			get { return txt_1.Texto; }
			set { txt_1.Texto = value; }
		}

		public string RFC_2
		{
			get { return txt_2.Texto; }
			set { txt_2.Texto = value; }
		}

		public string RFC_3
		{
			get { return txt_3.Texto; }
			set { txt_3.Texto = value; }
		}

		Color colorBien;
		public System.Drawing.Color ColorBien
		{
			get => colorBien;
			set => colorBien = value;
		}

		Color colorMal;
		public System.Drawing.Color ColorMal
		{
			get => colorMal;
			set => colorMal = value;
		}

		public Color RFC_BackColor
		{
			get { return txt_1.Texto_BackColor; }
			set
			{
				txt_1.Texto_BackColor = value;
				txt_2.Texto_BackColor = value;
				txt_3.Texto_BackColor = value;
			}
		}

		public bool Valido
		{
			get
			{
				return EsRFCValido(RFC_1 + RFC_2 + RFC_3);
			}
		}

		#region Funciones RFC
		static bool ValidarFechaRFC(string RFC)
		{
			string Fecha = string.Empty;
			bool Result = false;

			// Takes the six characters that start nine from the end, e.g. "ABCD850101XY1" (13
			// long) gives Substring(4, 6) = "850101", read as yyMMdd; within EsRFCValido it runs
			// only after a format check and the last-character check pass, so the string has at
			// least 12 characters.
			Fecha = RFC.Substring((RFC.Length - 9), 6);
			DateTime dt;
			Result = DateTime.TryParseExact(Fecha, "yyMMdd", null, DateTimeStyles.None, out dt);


			return Result;
		}

		static bool ValidarUltimaLetraRFC(string RFC)
		{
			try
			{
				return (RFC.EndsWith("A") || RFC.EndsWith("0") || RFC.EndsWith("1") || RFC.EndsWith("2") || RFC.EndsWith("3") || RFC.EndsWith("4") || RFC.EndsWith("5") || RFC.EndsWith("6") || RFC.EndsWith("7") || RFC.EndsWith("8") || RFC.EndsWith("9"));
			}
			catch
			{
				return false;
			}
		}

		static bool General_RFC(string RFC)
		{
			try
			{
				string Expresion = "^([A-Z\\s]{3,4})\\d{6}(([A-Z\\w]|[0-9]){3})$";
				Match match = Regex.Match(RFC.Trim(), Expresion);
				// An empty or all-blank string counts as valid here; EsRFCValido still rejects it
				// because ValidarUltimaLetraRFC fails on it.
				if (RFC.Trim() != String.Empty)
				{
					if (!match.Success)
						return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		static bool PersonaFisica_RFC(string RFC)
		{
			try
			{
				// Only 12 or 13 characters reach the pattern, so its optional final three
				// characters are in effect required.
				if (RFC.Trim().Length == 13 || RFC.Trim().Length == 12)
				{
					string Expresion = @"^[A-Z&]{3,4}(\d{6})(([A-Z0-9]){3})?$";
					Match match = Regex.Match(RFC, Expresion);
					if (RFC != String.Empty)
					{
						if (!match.Success)
							return false;
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		public static bool EsRFCValido(string RFC)
		{


			// Both branches share the last-character and date checks and differ only in the format
			// test.
			return (PersonaFisica_RFC(RFC) && ValidarUltimaLetraRFC(RFC) && ValidarFechaRFC(RFC)) || (General_RFC(RFC) && ValidarUltimaLetraRFC(RFC) && ValidarFechaRFC(RFC));

		}

		public string RFC_Result
		{
			get { return RFC_1 + RFC_2 + RFC_3; }
			set
			{
				// A 12-character value splits 3/6/3 and a 13-character one splits 4/6/3; any other
				// length leaves the boxes unchanged.
				switch (value.Length)
				{
					case 12:
						RFC_1 = value.Substring(0, 3);
						RFC_2 = value.Substring(3, 6);
						RFC_3 = value.Substring(9, 3);
						break;
					case 13:
						RFC_1 = value.Substring(0, 4);
						RFC_2 = value.Substring(4, 6);
						RFC_3 = value.Substring(10, 3);
						break;
				}
				EsRFCValido(value);
			}
		}

		#endregion

		private void txt_1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == ' ')
			{
				txt_2.Focus();
				e.Handled = true;
			}
			
			if (!char.IsLetter(e.KeyChar) && e.KeyChar != 8)
			{
				e.Handled = true;
			}
			// With three characters already in the box, any further key other than backspace moves
			// focus to txt_2.
			if (txt_1.Texto.Length == 3 && e.KeyChar != 8)
			{
				txt_2.Focus();
			}

			RFCValidado(null, null);
		}

		private void txt_2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
			{
				e.Handled = true;
			}
			if (txt_2.Texto.Length == 5 && e.KeyChar != 8)
			{
				txt_3.Focus();
			}

			// Backspace in an empty box sends focus back to txt_1.
			if (txt_2.Texto.Length == 0 && e.KeyChar == 8)
			{
				txt_1.Focus();
			}

			RFCValidado(null, null);
		}

		private void txt_3_TextoPress(object sender, KeyPressEventArgs e)
		{
			if (txt_3.Texto.Length == 0 && e.KeyChar == 8)
			{
				txt_2.Focus();
			}
			if(e.KeyChar==' ') { e.Handled = true; }
			RFCValidado(null, null);
		}

		private void RFCValidado(object sender, KeyEventArgs e)
		{
			if (Valido)
			{
				RFC_BackColor = ColorBien;
			}
			else
			{
				RFC_BackColor = ColorMal;
			}
		}
	}
}
