/*
 * Plain data holders for OCR results: text regions as four corner points, passbook rows whose
 * fields each pair recognized text with a confidence string, and text tilt data.
 */
using System.Collections.Generic;
using System.Drawing;

namespace OCRJsonLib {
	public class PositionList {
		public List<Position> PosList = new List<Position>();
	}

	public class Position {
		/// <summary>
		/// Corners are stored separately, so a tilted region need not be an axis-aligned rectangle.
		/// </summary>
		public Point left_top;
		public Point right_top;
		public Point left_bottom;
		public Point right_bottom;
	}

	public class PassbookRecord {
		public PassbookItem deposits = new PassbookItem();     //お預り
		public PassbookItem withdrawals = new PassbookItem();  //お引出し
		public PassbookItem description = new PassbookItem();  //摘要
		public PassbookItem balance = new PassbookItem();      //お取り引き後の残高
		public PassbookItem date = new PassbookItem();         //日付

		public string diff_balance = string.Empty;
	}

	public class PassbookItem {
		/// <summary>
		/// Both fields start empty rather than null; confidence is kept as text.
		/// </summary>
		public string Value = string.Empty;                    //文字
		public string Confidence = string.Empty;               //信頼度
	}

	// 文字の傾き角の情報
	public class AngleData {
		public double Angle;   // 文字列の角度（度）
		public int Width;      // 文字領域の幅
		public int Height;     // 文字領域の高さ
	}
}
