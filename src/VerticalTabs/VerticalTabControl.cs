/*
 * Draws a TabControl whose tabs are stacked down the left side, painting the whole control itself.
 * The constructor turns on owner painting and fixes each tab's size. OnPaint composes the frame in
 * an off-screen bitmap: a light left strip and border lines, then, for each tab, either a gradient
 * highlight with a pointer triangle or a gray fill, with an optional icon and centred text. It
 * then copies the finished bitmap to the screen.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace VerticalTabs {
internal class VerticalTabControl : TabControl {

		public VerticalTabControl() {
			// UserPaint hands all drawing to OnPaint, and ResizeRedraw repaints after any size
			// change.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			SizeMode = TabSizeMode.Fixed;
			// With left alignment, ItemSize.Height (136) is the horizontal width of the tab
			// column, and OnPaint uses it as the strip's right edge.
			ItemSize = new Size(44, 136);
			Alignment = TabAlignment.Left;
			SelectedIndex = 0;
		}

		protected override void OnPaint(PaintEventArgs e) {
			Bitmap bitmap = new Bitmap(Width, Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			// This runs only at run time, so the selected page's background matches the white
			// clear.
			if (!DesignMode && SelectedTab != null) {
				SelectedTab.BackColor = Color.White;
			}
			graphics.Clear(Color.White);
			// The strip is 136 + 4 = 140 px wide, and the divider on the next line sits at x =
			// 139.
			graphics.FillRectangle(new SolidBrush(Color.FromArgb(246, 248, 252)), new Rectangle(0, 0, ItemSize.Height + 4, Height));
			graphics.DrawLine(new Pen(Color.FromArgb(170, 187, 204)), new Point(ItemSize.Height + 3, 0), new Point(ItemSize.Height + 3, Height));
			graphics.DrawLine(new Pen(Color.FromArgb(170, 187, 204)), new Point(0, Size.Height - 1), new Point(Width + 3, Size.Height - 1));
			graphics.DrawLine(new Pen(Color.FromArgb(170, 187, 204)), new Point(0, 0), new Point(Width + 3, 0));
			for (int index = 0; index <= TabCount - 1; index++) {
				Rectangle tabRect = GetTabRect(index);
				// Shifts the tab rectangle 2 px up and left, widens it by 3 and shortens it by 1,
				// e.g. (2,2) 136×44 becomes (0,0) 139×43.
				Rectangle bounds = new Rectangle(new Point(tabRect.Location.X - 2, tabRect.Location.Y - 2), new Size(tabRect.Width + 3, tabRect.Height - 1));
				StringFormat centered = new StringFormat {LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center};
				if (index == SelectedIndex) {
					ColorBlend blend = new ColorBlend();
					blend.Colors = new Color[] {Color.FromArgb(170, 187, 204), Color.FromArgb(180, 197, 214), Color.FromArgb(190, 197, 224)};
					blend.Positions = new float[] {0f, 0.5f, 1f};
					// The black colours and the 90° angle only set a vertical direction;
					// InterpolationColors then replaces the colours with the three-stop blend.
					LinearGradientBrush gradient = new LinearGradientBrush(bounds, Color.Black, Color.Black, 90f);
					gradient.InterpolationColors = blend;
					graphics.FillRectangle(gradient, bounds);
					graphics.DrawRectangle(new Pen(Color.FromArgb(170, 187, 204)), bounds);
					graphics.SmoothingMode = SmoothingMode.HighQuality;
					// The triangle's point is at x = 133 and its base is at x = 140, spanning y +
					// 14 to y + 27 of the tab.
					Point[] arrow = new Point[] {
						new Point(ItemSize.Height - 3, tabRect.Location.Y + 20),
						new Point(ItemSize.Height + 4, tabRect.Location.Y + 14),
						new Point(ItemSize.Height + 4, tabRect.Location.Y + 27)
					};
					graphics.FillPolygon(SystemBrushes.Control, arrow);
					graphics.DrawPolygon(new Pen(Color.FromArgb(170, 187, 204)), arrow);
					if (ImageList != null) {
						// If ImageIndex does not address an image, for example -1, indexing throws
						// and the catch draws the text alone, in bold for the selected tab.
						try {
							graphics.DrawImage(ImageList.Images[TabPages[index].ImageIndex], new Point(bounds.Location.X + 8, bounds.Location.Y + 14));
							graphics.DrawString(" " + TabPages[index].Text, Font, Brushes.Black, bounds, centered);
						} catch (Exception) {
							graphics.DrawString(TabPages[index].Text, new Font(Font.FontFamily, Font.Size, FontStyle.Bold), Brushes.Black, bounds, centered);
						}
					} else {
						graphics.DrawString(TabPages[index].Text, new Font(Font.FontFamily, Font.Size, FontStyle.Bold), Brushes.Black, bounds, centered);
					}
					graphics.DrawLine(new Pen(Color.FromArgb(200, 200, 250)), new Point(bounds.Location.X - 1, bounds.Location.Y - 1), new Point(bounds.Location.X, bounds.Location.Y));
					graphics.DrawLine(new Pen(Color.FromArgb(200, 200, 250)), new Point(bounds.Location.X - 1, bounds.Bottom - 1), new Point(bounds.Location.X, bounds.Bottom));
					graphics.DrawLine(new Pen(Color.FromArgb(170, 187, 204)), new Point(0, 0), new Point(Width + 3, 0));
				} else {
					// Unselected tabs get a flat gray fill and a right-hand divider.
					graphics.FillRectangle(new SolidBrush(Color.FromArgb(234, 234, 234)), bounds);
					graphics.DrawLine(new Pen(Color.FromArgb(170, 187, 204)), new Point(bounds.Right, bounds.Top), new Point(bounds.Right, bounds.Bottom));
					graphics.DrawLine(new Pen(Color.FromArgb(170, 187, 204)), new Point(Width, 0), new Point(Width - 1, 1));
					if (ImageList != null) {
						try {
							graphics.DrawImage(ImageList.Images[TabPages[index].ImageIndex], new Point(bounds.Location.X + 8, bounds.Location.Y + 14));
							graphics.DrawString(" " + TabPages[index].Text, Font, Brushes.DimGray, bounds, centered);
						} catch (Exception) {
							graphics.DrawString(TabPages[index].Text, Font, Brushes.DimGray, bounds, centered);
						}
					} else {
						graphics.DrawString(TabPages[index].Text, Font, Brushes.DimGray, bounds, centered);
					}
				}
			}
			// The frame reaches the screen in a single draw, and only then are the bitmap and its
			// Graphics released.
			e.Graphics.DrawImage(bitmap, new Point(0, 0));
			graphics.Dispose();
			bitmap.Dispose();
		}
	}
}
