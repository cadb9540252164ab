/*
 * Shows the one-key call functions that fit a call type as a custom-drawn list. BindDataSource
 * fills the items from the function definitions. Selection and mouse hover update the state that
 * OnDrawItem reads, and each redraw marks the chosen function with a check image and the hovered
 * row with a highlight. KeyFuncDefItem carries a function index with built-in Chinese and English
 * labels, picked by the language setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Properties;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	class ucListBoxEx : ListBox
	{
		/// <summary>
		/// Only function indexes 0 to 6 are accepted; other values in the definitions are skipped.
		/// </summary>
		static List<byte> _allFuncs = new List<byte> { 0, 1, 2, 3, 4, 5, 6 };
		OneKeyCallFuncDefs _keyFuncDefs = null;

		public byte SelectedFuncIndex { get; private set; }

		/// <summary>
		/// Row under the mouse, or -1 when there is none.
		/// </summary>
		int _mouseItemIndex = -1;

		public ucListBoxEx()
		{
		}

		public void BindDataSource(PCallInfoType callType, OneKeyCallFuncDefs funcDefs, byte funcIndex)
		{
			_keyFuncDefs = funcDefs;


			_mouseItemIndex = -1;
			SelectedFuncIndex = 0;
			BeginUpdate();
			Items.Clear();
			// Example: for a group call with definitions {0, 1, 2, 4} and funcIndex 2, only 0 and
			// 1 are added, and SelectedFuncIndex stays 0 because the wanted function was filtered
			// out. All calls keep only 0; other call types keep all seven.
			funcDefs.Funcs.ForEach((f) =>
			{
				if (_allFuncs.Exists(a => a == f) == false) return;

				switch (callType)
				{
					case PCallInfoType.AllCall:
						if (f != 0)
							return;
						break;
					case PCallInfoType.GroupCall:
						if (f != 0 && f != 1)
							return;
						break;
				}
				var item = new KeyFuncDefItem(f);
				Items.Add(item);
				if (funcIndex == f)
					SelectedFuncIndex = f;
			});
			EndUpdate();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// A cleared selection resets the chosen function to 0 and returns without calling the
			// base, so no SelectedIndexChanged event is raised for it.
			if (SelectedIndex < 0)
			{
				SelectedFuncIndex = 0;
				return;
			}
			var selectItem = (KeyFuncDefItem)Items[SelectedIndex];
			SelectedFuncIndex = selectItem.FuncIndex;
			base.OnSelectedIndexChanged(e);
			Invalidate();
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			base.OnMeasureItem(e);
			e.ItemHeight = 40;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			var itemIndex = IndexFromPoint(e.Location);
			if (itemIndex < 0)
			{
				_mouseItemIndex = -1;
				return;
			}
			// Repaints only when the hovered row changes, not on every mouse move.
			if (_mouseItemIndex != itemIndex)
			{
				_mouseItemIndex = itemIndex;
				Invalidate();
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			_mouseItemIndex = -1;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawString("请选择功能", Font, Brushes.Red, 10, 10);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			base.OnDrawItem(e);
			e.DrawBackground();
			if (e.Index < 0)
			{
				e.Graphics.DrawString("请选择功能", e.Font, Brushes.Black, e.Bounds.Left + 5, e.Bounds.Top + 5);
				return;
			}
			var item = (KeyFuncDefItem)Items[e.Index];
			// The chosen function shows the check image and no hover highlight; any other hovered
			// row gets a pale fill with a 4-pixel green bar on the left.
			if (item.FuncIndex == SelectedFuncIndex)
			{
				e.Graphics.DrawImage(Resources.Ok, e.Bounds.Right - 25, e.Bounds.Y + 5);
			}
			else if (e.Index == _mouseItemIndex)
			{
				e.Graphics.FillRectangle(Brushes.AliceBlue, e.Bounds);
				var rect = new Rectangle(e.Bounds.Left, e.Bounds.Top, 4, e.Bounds.Height);
				e.Graphics.FillRectangle(Brushes.Green, rect);
			}
			if (Settings.LangDef == "zh-cn")
			{
				string txt = item.FuncTextString;
				SizeF txtSize = e.Graphics.MeasureString(txt, e.Font);
				// Text is centred vertically: in a 40-pixel row, 17-pixel-high text starts 11.5
				// pixels below the top.
				e.Graphics.DrawString(txt, e.Font, Brushes.Black, e.Bounds.Left + 5, e.Bounds.Top + (e.Bounds.Height - txtSize.Height) / 2);
			}
			else
			{
				string txt = item.FuncTextEnString;
				SizeF txtSize = e.Graphics.MeasureString(txt, e.Font);
				e.Graphics.DrawString(txt, e.Font, Brushes.Black, e.Bounds.Left + 5, e.Bounds.Top + (e.Bounds.Height - txtSize.Height) / 2);
			}
		}

		public void ChangeLanguage(I18n lang)
		{
			// Refreshes each item's FuncText from the language keys, then repaints.
			if (Items.Count <= 0) return;
			for (int i = 0; i < Items.Count; i++)
			{
				var item = (KeyFuncDefItem)Items[i];
				item.ChangeLanguage(lang);
			}
			Invalidate();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ucListBoxEx
			// 
			this.ResumeLayout(false);

		}
	}

	class KeyFuncDefItem : IDisposable, Interfaces.ILanguageChangeAble
	{
		public string FuncText { get; private set; }
		public byte FuncIndex { get; set; }
		public string FuncTextString { get; set; }
		public string FuncTextEnString { get; set; }



		/// <summary>
		/// Builds the key PTA.Call.n and picks the matching built-in labels; an index outside 0 to
		/// 6 leaves both labels null.
		/// </summary>
		public KeyFuncDefItem(byte funcIndex)
		{
			FuncIndex = funcIndex;
			FuncText = string.Format("PTA.Call.{0}", FuncIndex);
			if (FuncText == "PTA.Call.0")
			{
				//Call
				FuncTextString = "呼叫";
				FuncTextEnString = "Call";
			}
			else if (FuncText == "PTA.Call.1")
			{
				//Message
				FuncTextString = "短信";
				FuncTextEnString = "Message";

			}
			else if (FuncText == "PTA.Call.2")
			{
				//Alert Call
				FuncTextString = "呼叫提示";
				FuncTextEnString = "Alert Call";
			}
			else if (FuncText == "PTA.Call.3")
			{
				//Radio Check
				FuncTextString = "对讲机检查";
				FuncTextEnString = "Radio Check";
			}
			else if (FuncText == "PTA.Call.4")
			{
				//Stun
				FuncTextString = "遥毙";
				FuncTextEnString = "Stun";
			}
			else if (FuncText == "PTA.Call.5")
			{
				//Revive
				FuncTextString = "激活";
				FuncTextEnString = "Revive";
			}
			else if (FuncText == "PTA.Call.6")
			{
				//Remote Moniter
				FuncTextString = "远程监听";
				FuncTextEnString = "Remote Moniter";
			}
		}

		public void ChangeLanguage(I18n lang)
		{
			FuncText = lang.GetString(string.Format("PTA.Call.{0}", FuncIndex));
		}

		#region IDisposable Support

		public void Dispose()
		{
		}
		#endregion
	}
}
