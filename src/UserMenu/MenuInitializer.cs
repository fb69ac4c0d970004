/*
 * Builds a side menu of toggle items and group titles from a MenuConfig list, merged with
 * extension entries read from a DLL, and ties each toggle to a view control of a given Type that
 * is created in, or removed from, one of two display panels. Initialize creates the titles and
 * toggles. Title clicks collapse or expand groups, and toggle clicks open, focus, close or pop up
 * views. The static authority flags decide which items show, so they should be set before
 * Initialize. After an authority change, Reinitialize must run before ReinitializeTitle, because
 * Reinitialize ignores collapse state and ReinitializeTitle re-hides the children of collapsed
 * titles. The popup window and the blink task with its cancellation source are also shared static
 * state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Util;
using A2300SetupManager.View;

namespace A2300SetupManager.UserMenu
{
	/// <summary>
	/// メニュー初期化クラス
	/// </summary>
	public static class MenuInitializer
	{
		/// <summary>
		/// メニュー項目高さ
		/// </summary>
		static readonly int MENU_HEIGHT = 16;

		/// <summary>
		/// メニュータイトル項目高さ
		/// </summary>
		static readonly int MENU_HEIGHT_TITLE = 18;

		/// <summary>
		/// チェック状態を表すマーカー幅
		/// </summary>
		static readonly int MARKER_WIDTH = 10;

		/// <summary>
		/// 拡張子判別用ファイル名
		/// </summary>
		static readonly string FILENAME_EXT_1 = "A2300Python.dll";

		/// <summary>
		/// キャンセルトークンオブジェクト
		/// </summary>
		static CancellationTokenSource _tokenSource = null;

		/// <summary>
		/// Blink処理タスクオブジェクト
		/// </summary>
		static Task _taskBlink = null;

		/// <summary>
		/// ポップアップウィンドウ
		/// </summary>
		static FormPopup _popupWindow = null;

		/// <summary>
		/// 各Pythonのサフィックスリスト
		/// </summary>
		static List<string> _listSuffix = new List<string>();
		/// <summary>
		/// Initialize appends to whichever list is current, so a list assigned here before
		/// Initialize receives the extension suffix.
		/// </summary>
		public static List<string> ListSuffix {
			get { return _listSuffix; }
			set { _listSuffix = value; }
		}

		/// <summary>
		/// ポップアップウィンドウプロパティ
		/// </summary>
		public static FormPopup PopupWindow {
			// OpenViewOnPopup disposes the window held here and replaces it, so at most one popup
			// is tracked at a time.
			get { return _popupWindow; }
			set { _popupWindow = value; }
		}

		/// <summary>
		/// Admin権限フラグ
		/// </summary>
		public static bool AuthorityAdmin { get; set; }

		/// <summary>
		/// Distrib権限フラグ
		/// </summary>
		public static bool AuthorityDistrib { get; set; }

		/// <summary>
		/// Developer権限フラグ
		/// </summary>
		public static bool AuthorityDeveloper { get; set; }

		/// <summary>
		/// ポップアップ時イベントのハンドラー
		/// </summary>
		public static event ControlEventHandler PopupCreated;

		/// <summary>
		/// メニュー初期化
		/// </summary>
		/// <param name="menuPanel">メニュー用Panel</param>
		/// <param name="viewNarrow">表示用Panel(狭)</param>
		/// <param name="viewNormal">表示用Panel(標準)</param>
		/// <param name="list">リスト</param>
		/// <param name="listCollapsed">畳んで表示する対象の項目</param>
		/// <param name="listInvisible">非表示にする対象の項目</param>
		public static void Initialize(object syncObject, FlowLayoutPanel menuPanel, FlowLayoutPanel viewNarrow, FlowLayoutPanel viewNormal, MenuType[] list, MenuType[] listCollapsed, MenuType[] listInvisible = null)
		{
			// A2300メニュー作成
			var fullMenu = new List<MenuConfig>(MenuConfig.GetA2300Menu());
			// 拡張メニュー構成(PythonDLLから)
			var externalConfig = MenuConfig.GetExtensions(FILENAME_EXT_1);
			// A null result means there is no extension menu, and fullMenu stays the A2300 menu
			// alone.
			if (externalConfig != null) {
				// 拡張子取得及び登録
				var extSfx = externalConfig.GetSuffix();
				// Blank suffixes are skipped, but every call that finds a non-blank suffix appends
				// it, so running Initialize twice lists the same suffix twice.
				if (!string.IsNullOrWhiteSpace(extSfx)) _listSuffix.Add(extSfx);
				// MenuConfigからUserMenuToggle作成/メニュー構成作成
				foreach (var item in externalConfig.GetMenuExtension()) {
					// The anchor is the first entry whose Menu equals the extension's Reference;
					// an unknown reference sends the item to the end.
					var o_item = fullMenu.Where(f => f.Menu == item.Reference).FirstOrDefault();
					if (o_item == null) {
						// fullMenu側に対応する項目がなければ末尾に追加
						fullMenu.Add(item.Config);
						continue;
					}
					// The insert position is the anchor's index plus Position as an int. With the
					// anchor at 4, a Position of 1 inserts at 5, just after it, and 0 inserts at
					// 4, just before it. An index equal to Count, or a negative one, falls through
					// to Add at the end.
					var index = fullMenu.IndexOf(o_item) + (int)item.Position;
					// addの場合に-1にするルールがあるので、Config側はbaseオーバーラップはしていないのでマイナス値は考慮しない
					if (0 <= index && index < fullMenu.Count) {
						// 追加
						fullMenu.Insert(index, item.Config);
					} else {
						// 末尾に追加
						fullMenu.Add(item.Config);
					}
				}
			}

			// トグルボタンのサイズ
			int menuWidth = menuPanel.Width - menuPanel.Padding.Horizontal;
			// 項目番号計算用
			int itemID = 0;
			// 特殊処理用
			int menuWidthSpan = 0;
			// Starting at 1 makes the first full-width item continue a run: its span becomes 1 and
			// it gets the whole width.
			int menuWidthSpanBefore = 1;

			// メニューをパネルに追加
			MenuType _nowMenu = MenuType.None;
			// Each entry is either a title, which starts a group, or an item that belongs to the
			// latest title. Items before any title get ParentMenu None.
			for (int i = 0; i < fullMenu.Count; i++) {
				var menu = fullMenu.ElementAtOrDefault(i);
				// An entry is a title only when it has no Control and its Menu contains every bit
				// of TopMenuMask; other Control-less entries become disabled placeholders.
				if (menu.Control == null && menu.Menu.HasFlag(MenuType.TopMenuMask)) {
					// Control指定無しはタイトル
					// フォアグラウンドメニュー設定
					_nowMenu = menu.Menu;
					// 親メニューフラグ及び開閉状態を設定
					menu.ParentMenu = MenuType.None;
					menu.IsCollapsed = listCollapsed.Contains(menu.Menu);
					// ヘッダーコントロール作成
					var ui_title = CreateMenuTitle(menu.Title, menuWidth);
					// The config in Tag is how Reinitialize, ReinitializeTitle and the collapse
					// handlers find a control's group and state later.
					ui_title.Tag = menu;
					// CustomObjectで開閉オブジェクトを保持
					ui_title.CustomObject = menu.IsCollapsed;
					// メニューパネルに追加
					menuPanel.Controls.Add(ui_title);
				} else {
					// フォアグラウンド/ベースのメニューを設定
					menu.ParentMenu = _nowMenu;
					// 親メニューフラグ及び開閉状態を設定
					menu.IsCollapsed = listCollapsed.Contains(menu.ParentMenu);
					// 折りたたみ時に表示するかどうか
					menu.IsFavorite = !(listInvisible != null && listInvisible.Length > 0) || !listInvisible.Contains(menu.Menu);

					// itemWidth divides the row width and itemWeight is how many of those parts
					// the item takes; a plain item is 1 of 1.
					int itemWidth = 1;
					int itemWeight = 1;
					// メニューの横幅考慮
					if (menu.Options.HasFlag(OptionType.MenuWidthOneHalf)) itemWidth = 2;
					if (menu.Options.HasFlag(OptionType.MenuWidthOneThird)) itemWidth = 3;
					// This check comes last, so TwoThird overrides the other width flags; OneThird
					// likewise overrides OneHalf when both are set.
					if (menu.Options.HasFlag(OptionType.MenuWidthTwoThird)) {
						//2.3レベルの計算は、誤差が残るので2/3レベルは独立計算
						itemWidth = 3;
						itemWeight = 2;
					}
					if (itemWidth != menuWidthSpanBefore) {
						// 前回と異なる
						menuWidthSpan = 1;
						menuWidthSpanBefore = itemWidth;
					} else {
						// 前回と同じ
						menuWidthSpan += itemWeight;
					}
					// The width is the difference of two integer boundaries, so a run of equal
					// items fills the row without rounding loss. With menuWidth 101 and two half
					// items, the first gets 101/2 − 0 = 50 and the second gets 202/2 − 101/2 = 101
					// − 50 = 51, which adds up to 101.
					int menuWidthAdjust = (menuWidthSpan * menuWidth / itemWidth) - ((menuWidthSpan - itemWeight) * menuWidth / itemWidth);

					// 高さ指定あり(狭)/無し(標準)
					var viewPanel = menu.Options.HasFlag(OptionType.FixedHeight) ? viewNarrow : viewNormal;
					// 初期状態が開の項目かどうか
					var IsChecked = list.Contains(menu.Menu);
					// メニュー作成
					if (menu.Control != null) {
						// itemID rises for real and placeholder items alike, so TabIndex follows
						// fullMenu order. OpenView sorts views by it, which keeps open views in
						// menu order.
						var ui_menu = CreateMenu(menu, IsChecked, itemID++, viewPanel, syncObject);
						ui_menu.Size = new System.Drawing.Size(menuWidthAdjust, MENU_HEIGHT);

						//ここから=============== 以下の部分は権限別のカスタマイズ ===============
						//UserMenuToggle色を動的に設定
						if (menu.Options.HasFlag(OptionType.Administrator)) {
							// Administrator is tested first, so an item carrying several authority
							// flags takes the Administrator colours.
							ui_menu.MarkerCheckedColor = Color.FromArgb(56, 93, 138);
							ui_menu.ForeColor = Color.FromArgb(79, 129, 189).BlendWith(Color.Black, 20);
							ui_menu.MarkerUncheckedColor = Color.FromArgb(185, 205, 229);
						} else if (menu.Options.HasFlag(OptionType.Distributor)) {
							ui_menu.MarkerCheckedColor = Color.FromArgb(92, 71, 118);
							ui_menu.ForeColor = Color.FromArgb(128, 100, 162).BlendWith(Color.Black, 20);
							ui_menu.MarkerUncheckedColor = Color.FromArgb(204, 193, 218);
						} else if (menu.Options.HasFlag(OptionType.Developer)) {
							ui_menu.MarkerCheckedColor = Color.FromArgb(140, 56, 54);
							ui_menu.ForeColor = Color.FromArgb(192, 80, 77).BlendWith(Color.Black, 20);
							ui_menu.MarkerUncheckedColor = Color.FromArgb(230, 185, 184);
						}
						//===============ここまでが権限別のカスタマイズ===============

						menuPanel.Controls.Add(ui_menu);
					} else {
						var ui_menu = CreateMenuDummy(menu, IsChecked, itemID++, viewPanel, syncObject);
						// Items without a Control are disabled placeholders. Their size is set as
						// (menuWidthAdjust, MENU_HEIGHT), the same as other menu items.
						ui_menu.Size = new System.Drawing.Size(menuWidthAdjust, MENU_HEIGHT);
						menuPanel.Controls.Add(ui_menu);
					}
				}
			}
		}

		/// <summary>
		/// 権限切り替え時のメニュー再初期化
		/// </summary>
		/// <param name="menuPanel">メニュー用Panel</param>
		/// <param name="viewNarrow">表示用Panel(狭)</param>
		/// <param name="viewNormal">表示用Panel(標準)</param>
		/// <param name="listInvisible">非表示にする対象の項目</param>
		public static void Reinitialize(FlowLayoutPanel menuPanel, FlowLayoutPanel viewNarrow, FlowLayoutPanel viewNormal, MenuType[] listInvisible = null)
		{
			// UserMenuToggleのみ対象なのでMenuToggle一覧
			var listToggle = menuPanel.Controls.OfType<UserMenuToggle>().Select(f => new { Control = f, Config = f.Tag as MenuConfig }).Where(f => f.Config != null).ToList();

			// IsFavorite is recomputed from the new invisible list, and visibility becomes
			// favorite-and-authorized regardless of collapse state. ReinitializeTitle re-applies
			// collapse afterwards.
			foreach (var item in listToggle) {
				item.Config.IsFavorite = !(listInvisible != null && listInvisible.Length > 0) || !listInvisible.Contains(item.Config.Menu);
				var OptionMatched = (item.Config.IsFavorite) && GetVisibilityFromAuthority(item.Config.Options);

				item.Control.Visible = OptionMatched;
				if (!OptionMatched) {
					// 権限切り替えによって非表示になる項目はクローズ
					var viewPanel = item.Config.Options.HasFlag(OptionType.FixedHeight) ? viewNarrow : viewNormal;
					// A hidden item's open view is removed and disposed, and its Disposed handler
					// unchecks the toggle. For placeholders, Control is null, so no view matches
					// and nothing happens.
					CloseView(item.Config.Control, viewPanel);
				}
			}
		}

		/// <summary>
		/// 権限切り替え時のタイトル再初期化
		/// </summary>
		/// <param name="menuPanel"></param>
		public static void ReinitializeTitle(FlowLayoutPanel menuPanel)
		{
			// UserShapeのみ対象なのでShape一覧
			var listShape = menuPanel.Controls.OfType<UserShape>().Select(f => new { Control = f, Config = f.Tag as MenuConfig }).Where(f => f.Config != null).ToList();
			// UserMenuToggleのみ対象なのでMenuToggle一覧
			var listToggle = menuPanel.Controls.OfType<UserMenuToggle>().Select(f => new { Control = f, Config = f.Tag as MenuConfig }).Where(f => f.Config != null).ToList();

			foreach (var group in listShape) {
				// A group's children are the toggles whose ParentMenu equals the title's Menu. The
				// title stays visible only if at least one child is both favorite and authorized,
				// and a visible collapsed title hides all of its children.
				var sorted = listToggle.Where(f => f.Config.ParentMenu == group.Config.Menu).ToList();
				// 配下に表示可能な項目がある場合のみタイトルを表示する
				group.Control.Visible = sorted.Any(f => f.Config.IsFavorite && GetVisibilityFromAuthority(f.Config.Options));
				// タイトルが畳まれている場合は配下の項目を非表示にする
				if (group.Control.Visible && group.Config.IsCollapsed) {
					foreach (var item in sorted) {
						item.Control.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// 権限に対し不可視になる項目かどうか判別
		/// </summary>
		/// <param name="option">権限オプション</param>
		public static bool GetVisibilityFromAuthority(OptionType option)
		{
			bool isAdmin = option.HasFlag(OptionType.Administrator);
			bool isDisynb = option.HasFlag(OptionType.Distributor);
			bool isDelevp = option.HasFlag(OptionType.Developer);
			// Items carrying no authority flag are always visible.
			bool isIrregularOption = isAdmin || isDisynb || isDelevp;

			// A flagged item shows when any of its flags matches a granted authority, or when all
			// three authorities are granted. For example, an item flagged Administrator and
			// Developer shows to a user with only AuthorityDeveloper.
			if (!isIrregularOption || (
				(AuthorityDistrib && isDisynb) ||
				(AuthorityAdmin && isAdmin) ||
				(AuthorityDeveloper && isDelevp) ||
				(AuthorityAdmin && AuthorityDistrib && AuthorityDeveloper)
				)) {
				// 権限があるボタン
				return true;
			} else {
				// 権限がないボタン
				return false;
			}
		}

		/// <summary>
		/// メニューヘッダーUserShapeを作成
		/// </summary>
		private static UserShape CreateMenuTitle(string name, int menuWidth)
		{
			// The title's size uses MENU_HEIGHT_TITLE and the full inner menu width, so each title
			// takes a row of its own in the flow panel.
			var us = new UserShape();
			//
			// UserShape
			//
			us.Alignment = StringAlignment.Near;
			us.BackColor = Color.LightGray;
			us.BorderCorner = 0;
			us.Font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Bold);
			us.ForeColor = Color.Black;
			us.Margin = new Padding(0, 1, 0, 0);
			us.Name = name;
			us.Padding = new Padding(6, 0, 0, 0);
			us.PaintLabelCustom = LocalExtensions.PaintCustomHorizontal;
			us.Shape = UserShape.ShapeType.Custom;
			us.Size = new Size(menuWidth, MENU_HEIGHT_TITLE);
			us.Text = name;
			// Only a left click acts; Ctrl+click expands this group and collapses all the others,
			// while a plain click toggles this group alone.
			us.MouseClick += (ss, ee) => {
				// MenuType.TopLevelがクリックされた時
				if (ee.Button != MouseButtons.Left) return;
				if (Control.ModifierKeys.HasFlag(Keys.Control)) {
					// Controlが押されていたら、自分以外のヘッダーの配下のメニュー項目の開閉状態を自分と逆転
					CollapseOtherMenuTitle(us);
				} else {
					// なければ、自分の配下のメニュー項目の開閉状態を変更
					CollapseMenuTitle(us);
				}
			};
			return us;
		}

		/// <summary>
		/// メニューヘッダーUserShapeをクリックした時の処理
		/// </summary>
		/// <param name="us"></param>
		private static void CollapseMenuTitle(UserShape us)
		{
			//
			// ボタンによる開閉
			//
			// 親パネル
			var destPanel = us.Parent as FlowLayoutPanel;
			// The handler needs the title's parent panel to find its children, so a title that is
			// not yet placed in a FlowLayoutPanel ignores clicks.
			if (destPanel == null) return;
			// コンフィグ
			var config = us.Tag as MenuConfig;
			if (config == null) return;

			// The old state is kept because the next statement overwrites config.IsCollapsed while
			// the loop below still needs to know the direction.
			var beforeState = config.IsCollapsed; // 現時点での状態を記録
			us.CustomObject =
				config.IsCollapsed = !beforeState;

			// 配下のメニュー項目
			var subKeys = destPanel.Controls.OfType<UserMenuToggle>().Select(f => new { Control = f as Control, Config = f.Tag as MenuConfig }).Where(f => f.Config != null).Where(f => f.Config.ParentMenu == config.Menu).ToList();
			foreach (var item in subKeys) {
				var OptionMatched = (item.Config.IsFavorite) && GetVisibilityFromAuthority(item.Config.Options);
				item.Config.IsCollapsed = !beforeState;
				// Collapsing hides every child; expanding shows only children that are favorite
				// and authorized.
				item.Control.Visible = (!beforeState) ? false : OptionMatched;
			}

			// The repaint lets the header draw its new state from CustomObject.
			us.Invalidate();
		}

		/// <summary>
		/// メニューヘッダーUserShapeをCtrl+クリックした時の処理
		/// </summary>
		/// <param name="us"></param>
		private static void CollapseOtherMenuTitle(UserShape us)
		{
			//
			// CTRLキーによる「このメニューのみ開く」
			//
			// 親パネル
			var destPanel = us.Parent as FlowLayoutPanel;
			if (destPanel == null) return;
			// コンフィグ
			var config = us.Tag as MenuConfig;
			if (config == null) return;

			var sorted_g = destPanel.Controls.OfType<UserShape>().Select(f => new { Control = f, Config = f.Tag as MenuConfig }).Where(f => f.Config != null).ToList();
			foreach (var group in sorted_g) {
				// Every other title collapses and the clicked one expands, even if it was already
				// expanded.
				var isColapse = (group.Control != us);
				group.Control.CustomObject =
					group.Config.IsCollapsed = isColapse;
				group.Control.Invalidate();
			}
			var sorted = destPanel.Controls.OfType<UserMenuToggle>().Select(f => new { Control = f as Control, Config = f.Tag as MenuConfig }).Where(f => f.Config != null).ToList();
			foreach (var item in sorted) {
				// A toggle whose ParentMenu matches no title, such as an item placed before the
				// first title, is left unchanged.
				var group = sorted_g.Where(f => f.Config.Menu == item.Config.ParentMenu).FirstOrDefault();
				if (group == null) continue;
				var OptionMatched = (item.Config.IsFavorite) && GetVisibilityFromAuthority(item.Config.Options);
				item.Config.IsCollapsed = group.Config.IsCollapsed;
				item.Control.Visible = group.Config.IsCollapsed ? false : OptionMatched;
			}
		}

		/// <summary>
		/// ダミー用UserMenuToggleを作成
		/// </summary>
		private static UserMenuToggle CreateMenuDummy(MenuConfig menuConfig, bool Checked, int tabIndex, FlowLayoutPanel destPanel, object syncObject)
		{
			// The placeholder is disabled, so clicks cannot toggle it; it is shown checked only if
			// it is authorized as well as requested.
			var OptionMatched = (menuConfig.IsFavorite) && GetVisibilityFromAuthority(menuConfig.Options);

			return new UserMenuToggle() {
				Alignment = StringAlignment.Near,
				AllowNarrowSetWidth = true,
				BackColor = Color.White,
				Checked = Checked ? OptionMatched : false,
				CustomMode = UserMenuToggle.CustomModeType.Mode1,
				Enabled = false,
				Margin = new Padding(0),
				MarkerCheckedColor = Color.FromArgb(79, 129, 189),
				MarkerUncheckedColor = Color.Gainsboro,
				MarkerWidth = MARKER_WIDTH,
				Name = menuConfig.Title,
				Offset = new Point(0, 0),
				Padding = new Padding(5, 0, 1, 0),
				TabIndex = tabIndex,
				Tag = menuConfig,
				Text = menuConfig.Title,
				Visible = (menuConfig.IsCollapsed) ? false : OptionMatched,
			};
		}

		/// <summary>
		/// UserMenuToggleを作成
		/// </summary>
		private static UserMenuToggle CreateMenu(MenuConfig menuConfig, bool Checked, int tabIndex, FlowLayoutPanel destPanel, object syncObject)
		{
			//
			// メニュー項目の作成
			//
			var OptionMatched = (menuConfig.IsFavorite) && GetVisibilityFromAuthority(menuConfig.Options);
			// 高さ可変かどうか
			var useAutoHeight = !menuConfig.Options.HasFlag(OptionType.FixedHeight);

			// This builds an active toggle that uses the same look and visibility rule as the
			// placeholder but has click and check handlers.
			var sb = new UserMenuToggle();
			sb.Alignment = StringAlignment.Near;
			sb.AllowNarrowSetWidth = true;
			sb.BackColor = Color.White;
			sb.Checked = Checked ? OptionMatched : false;
			sb.CustomMode = UserMenuToggle.CustomModeType.Mode1;
			sb.MarkerCheckedColor = Color.FromArgb(79, 129, 189);
			sb.MarkerUncheckedColor = Color.Gainsboro;
			sb.MarkerWidth = MARKER_WIDTH;
			sb.Margin = new Padding(0);
			sb.Name = menuConfig.Title;
			sb.Offset = new Point(0, 0);
			sb.Padding = new Padding(5, 0, 1, 0);
			sb.TabIndex = tabIndex;
			sb.Tag = menuConfig;
			sb.Text = menuConfig.Title;
			sb.Visible = menuConfig.IsCollapsed ? false : OptionMatched;

			var singleIp = menuConfig.Options.HasFlag(OptionType.SingleIPAddr);
			// Items flagged SingleIPAddr get the FourCircles marker instead of the default.
			if (singleIp) sb.Marker = UserMenuToggle.MarkerType.FourCircles;

			var type = menuConfig.Control;
			var canPopup = menuConfig.Options.HasFlag(OptionType.CanPopup);
			// An initially checked, visible item opens its view here, without a blink. The
			// CheckedChanged handler is attached only below, so setting Checked above does not
			// open it.
			if (Checked && OptionMatched) OpenView(type, destPanel, tabIndex, sb, false, useAutoHeight);

			//
			// イベント処理
			//
			sb.MouseClick += (ss, ee) => {
				// Right click or Alt+click scrolls to the open view, and Ctrl+click unchecks the
				// other toggles in the same panel before checking this one. Each of those unchecks
				// runs through CheckedChanged and closes that view. Shift+click or middle click
				// opens a popup when CanPopup is set, and a plain left click toggles Checked.
				if (ee.Button == MouseButtons.Right) {
					// マウス右クリック
					// フォーカス移動
					if (sb.Checked) FocusView(type, destPanel, true);
				} else if (ee.Button == MouseButtons.Left) {
					// マウス左クリック
					if (Control.ModifierKeys.HasFlag(Keys.Control)) {
						// Ctrlキー押下
						// このメニューのみ開く
						if (sb.Parent is Panel) {
							// 親パネル取得
							var panel = (Panel)sb.Parent;
							// 同じパネル内のメニュー一覧
							var others = panel.Controls.OfType<UserMenuToggle>();
							// そのいずれも閉じる動作
							foreach (var item in others.Where(f => f != sb)) item.Checked = false; ;
						}
						// 自分は開く動作
						sb.Checked = true;
					} else if (Control.ModifierKeys.HasFlag(Keys.Alt)) {
						// Altキー押下
						// フォーカス移動
						if (sb.Checked) FocusView(type, destPanel, true);
					} else if (Control.ModifierKeys.HasFlag(Keys.Shift)) {
						// Shiftキー押下
						// 可能ならポップアップ表示
						if (canPopup) OpenViewOnPopup(type);
					} else {
						// 何も押下していない
						// トグル操作に任せる
						sb.Checked = !sb.Checked;
					}
				} else if (ee.Button == MouseButtons.Middle) {
					if (canPopup) OpenViewOnPopup(type);
				}
			};
			// This handler does the actual opening and closing; it stops once the display panel is
			// gone or disposed.
			sb.CheckedChanged += (ss, ee) => {
				// トグルボタンで制御するアプリの作成
				if (destPanel == null || destPanel.IsDisposed) return;
				// Opening and closing take the lock on the caller's syncObject, so they do not
				// overlap with other code that locks the same object.
				lock (syncObject) {
					if (sb.Checked) {
						// トグルボタン押下でアプリの縦幅調整の必要
						OpenView(type, destPanel, tabIndex, sb, false, useAutoHeight);
						// 開いたViewが見えるようスクロール
						FocusView(type, destPanel, true);
					} else {
						CloseView(type, destPanel);
					}
				}
			};

			return sb;
		}

		/// <summary>
		/// ポップアップ表示
		/// </summary>
		/// <param name="type">対象VIEWのType情報</param>
		private static void OpenViewOnPopup(Type type)
		{
			// 表示トグルボタンと紐付いたアプリのオブジェクトを作成
			var source = Activator.CreateInstance(type) as Control;
			// The popup gets a new instance of the view, separate from any copy in the panel, so
			// the same view type can be open in both places.
			if (source == null) return;

			// いったん閉じる
			if (_popupWindow != null) {
				if (!_popupWindow.IsDisposed) {
					_popupWindow.Dispose();
				}
				_popupWindow = null;
			}
			// ウィンドウ表示
			var popup = _popupWindow = new FormPopup();
			// The owner is the first open form. The popup is centred on it: an owner at (100,100)
			// that is 800×600, with a 400×300 popup, gives (300,250) before the point is passed to
			// SetLocationInWorkingArea.
			popup.Owner = Application.OpenForms.OfType<Form>().FirstOrDefault();
			var point = popup.Owner.Location + new Size((popup.Owner.Width - popup.Width) / 2, (popup.Owner.Height - popup.Height) / 2);
			popup.AddControl(source);
			popup.SetLocationInWorkingArea(point);
			// Subscribers receive the new view control, with a null sender, before the window is
			// shown.
			if (PopupCreated != null) PopupCreated(null, new ControlEventArgs(source));
			popup.Show();
		}

		/// <summary>
		/// メニューから表示へ移動
		/// </summary>
		/// <param name="type">対象VIEWのType情報</param>
		/// <param name="destPanel">表示用Panel</param>
		/// <param name="sb">メニュー用UserMenuToggle</param>
		private static void OpenView(Type type, FlowLayoutPanel destPanel, int tabIndex, UserMenuToggle sb, bool useBlink = false, bool useAutoHeight = false)
		{
			//
			// 表示トグルボタンに紐付くアプリのオブジェクトの作成
			//
			// 現時点で追加しているアプリを特定
			var appView = destPanel.Controls.OfType<Control>().Where(f => f.GetType() == type).FirstOrDefault();
			// Each panel holds at most one view of a given exact type; if one is already there,
			// nothing is changed.
			if (appView == null) {
				// 追加していない場合、表示トグルボタンと紐付いたアプリのオブジェクトを作成
				appView = Activator.CreateInstance(type) as Control;
				if (appView == null) return;

				if (useAutoHeight) {
					// アプリオブジェクトの幅/高さを設定
					int height = destPanel.Height - destPanel.Padding.Vertical + 1;
					if (height < 0) height = 10;
					try {
						appView.Height = height;
					} catch {
					}
				}

				// Right-clicking the view's usTop title, when it has one, scrolls the panel to the
				// view.
				LinkFocusEvent(type, appView, "usTop");
				appView.TabIndex = tabIndex;

				if (appView is IPollable) {
					//IPollable派生オブジェクトには即時にDisposeさせるフラグ設定
					var pollableApp = (IPollable)appView;
					pollableApp.IsUserDisposable = true;
				}

				//Disposed処理を挿し込み
				appView.Visible = false;
				// Disposing the view by any route, such as the close button wired by
				// LinkCloseEvent, unchecks its menu toggle.
				appView.Disposed += (sss, eee) => sb.Checked = false;
				// The view's drop-downs (ContextMenu<…>) are not its children, so they are disposed with it.
				appView.Disposed += (sss, eee) => type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
					.Where(f => typeof(ToolStripDropDown).IsAssignableFrom(f.FieldType)).ToList()
					.ForEach(f => (f.GetValue(appView) as IDisposable)?.Dispose());
				// The view is added while hidden and is then moved to its sorted position before
				// it is shown.
				appView.Margin = new Padding(0, 1, 2, 1);
				destPanel.Controls.Add(appView);

				// TabIndex順に並び替え
				var OrderdCtrls = destPanel.Controls.OfType<Control>().OrderBy(f => f.TabIndex).Select((f, i) => new { Ctrl = f, Index = i });
				// Controls are reordered by TabIndex, so opening the view with TabIndex 4 while
				// views 2 and 7 are open places it between them.
				foreach (var ctrl in OrderdCtrls) destPanel.Controls.SetChildIndex(ctrl.Ctrl, ctrl.Index);

				// appViewの状態がVisible:False->Trueで変化するのでイベントLayoutが発生
				appView.Visible = true;

				// 開く際にチカチカさせる処理
				if (useBlink) BlinkTitle(type, appView, "usTop");
			}
		}

		/// <summary>
		/// 表示を閉じる
		/// </summary>
		/// <param name="type">対象VIEWのType情報</param>
		/// <param name="destPanel">表示用Panel</param>
		private static void CloseView(Type type, FlowLayoutPanel destPanel)
		{
			// Matching is on the exact runtime type, so a view of a derived type is not found; if
			// no view of the type is open, nothing happens.
			var appView = destPanel.Controls.OfType<Control>().Where(f => f.GetType() == type).FirstOrDefault();
			if (appView != null) {
				//削除
				destPanel.Controls.Remove(appView);
				appView.Dispose();
			}
		}

		/// <summary>
		/// 表示パネルにフォーカスを移動させる
		/// </summary>
		/// <param name="type">対象VIEWのType情報</param>
		/// <param name="destPanel">表示用Panel。nullの場合は移動させない。</param>
		private static void FocusView(Type type, FlowLayoutPanel destPanel, bool useBlink = false)
		{
			// A null panel, a view that is not open, or a panel whose parent is not a Panel means
			// there is no scrolling and no blink.
			if (destPanel == null) return;
			// 表示中かどうか確認する
			var appView = destPanel.Controls.OfType<Control>().Where(f => f.GetType() == type).FirstOrDefault();
			if (appView == null) return;

			// フォーカスする
			if (destPanel.Parent is Panel) {
				var parent = (Panel)destPanel.Parent;
				// The view's left edge is measured in the parent's coordinates, offset by the
				// panel's position and horizontal padding. When that edge is off to the left, or
				// the view is wider than the parent, the parent scrolls to show the left edge. The
				// scroll value is clamped to Maximum minus the parent's width.
				if (appView.Left + destPanel.Left + destPanel.Padding.Horizontal < 0 || appView.Width >= parent.Width) {
					//Viewが親Panel外(左側)にある場合 or 幅が親Panelより大きい場合は、左端を見せるようスクロール
					var value = appView.Left + destPanel.Left + destPanel.Padding.Horizontal + parent.HorizontalScroll.Value;
					var newValue = value;
					if (newValue > parent.HorizontalScroll.Maximum - parent.Width) newValue = parent.HorizontalScroll.Maximum - parent.Width;
					if (newValue != parent.HorizontalScroll.Value) {
						parent.AutoScroll = false;
						parent.HorizontalScroll.Value = newValue;
						parent.AutoScroll = true;
					}
				} else if (appView.Right + destPanel.Left + destPanel.Padding.Horizontal > parent.Width) {
					// Viewが親Panel外(右側)にある場合は、右端を見せるようスクロール
					var value = appView.Right + destPanel.Left + destPanel.Padding.Horizontal + parent.HorizontalScroll.Value - parent.Width;
					var newValue = value;
					if (newValue > parent.HorizontalScroll.Maximum - parent.Width) newValue = parent.HorizontalScroll.Maximum - parent.Width;
					if (newValue != parent.HorizontalScroll.Value) {
						parent.AutoScroll = false;
						parent.HorizontalScroll.Value = newValue;
						parent.AutoScroll = true;
					}
				}

				// 開く際にチカチカさせる処理
				if (useBlink) BlinkTitle(type, appView, "usTop");
			}
		}

		/// <summary>
		/// Viewタイトルをチカチカさせる
		/// </summary>
		/// <param name="type">対象VIEWのType情報</param>
		/// <param name="src">処理元Control</param>
		/// <param name="targetControlName">処理元Control内部のフィールド名</param>
		private static void BlinkTitle(Type type, Control src, string targetControlName)
		{
			// The title is found by reading a non-public instance field by name; a missing field,
			// or one that is not a UserShape, means there is no blink.
			var field = type.GetField(targetControlName, BindingFlags.NonPublic | BindingFlags.Instance);
			if (field == null) return;
			var obj = field.GetValue(src);
			if (!(obj is UserShape)) return;
			var target = (UserShape)obj;

			// Blink処理が10周回っていない場合はキャンセル
			if (_taskBlink != null && !_taskBlink.IsCompleted) {
				_tokenSource.Cancel();
				_taskBlink.Wait();
			}
			// 10回瞬き
			_tokenSource = new CancellationTokenSource();
			// There are ten steps that alternate between Mode3 and the original mode, each about
			// 300 ms, in 100 ms sleeps that check for cancellation. The full blink takes about
			// three seconds and ends early once cancellation is requested.
			_taskBlink = new Task(() => {
				var modeDefault = target.CustomMode;
				AResult.Try(() => {
					for (int i = 0; i < 10; i++) {
						if (_tokenSource.IsCancellationRequested) return;
						if (i % 2 == 0) {
							target.CustomMode = UserShape.CustomModeType.Mode3;
							for (int j = 0; j < 3; j++) {
								Thread.Sleep(100);
								if (_tokenSource.IsCancellationRequested) {
									break;
								}
							}
						} else {
							target.CustomMode = modeDefault;
							for (int j = 0; j < 3; j++) {
								Thread.Sleep(100);
								if (_tokenSource.IsCancellationRequested) {
									break;
								}
							}
						}
					}
				}, true);
				// The original mode is restored after the loop, whether the blink finished or was
				// cancelled.
				target.CustomMode = modeDefault;
			}, _tokenSource.Token);
			_taskBlink.Start(TaskScheduler.Default);
		}

		/// <summary>
		/// Viewタイトルをクリックした時、フォーカスが移動するようにのみ作っている
		/// フォーカスが移動するとEnterイベントが発生するので、UserShape.MouseClickで指定をしなくても大概チカチカする
		/// 逆にClickイベントが飛ぶので、Viewタイトル以外をクリックしたときの動作と異なる
		/// なので、Enterイベントで駄目だったのでMouseClickイベントを作ってイベントをアタッチさせている
		/// </summary>
		/// <param name="type">対象VIEWのType情報</param>
		/// <param name="src">処理元Control</param>
		/// <param name="targetControlName">処理元Control内部のフィールド名</param>
		private static void LinkFocusEvent(Type type, Control src, string targetControlName)
		{
			// This uses the same field lookup as BlinkTitle; views without a usTop UserShape field
			// get no handler.
			var field = type.GetField(targetControlName, BindingFlags.NonPublic | BindingFlags.Instance);
			if (field == null) return;
			var obj = field.GetValue(src);
			if (!(obj is UserShape)) return;
			var target = (UserShape)obj;

			target.MouseClick += (ss, ee) => {
				if (ee.Button != MouseButtons.Right) return;
				// The view's current parent is used, so scrolling follows the view if it has moved
				// panels; it is called without a blink.
				FocusView(type, src.Parent as FlowLayoutPanel);
			};
		}

		/// <summary>
		/// 処理元Controlが持つ閉ボタンとイベントを紐づける
		/// </summary>
		/// <param name="ctrl">処理元Control</param>
		/// <param name="shapeName">閉ボタンのフィールド名</param>
		/// <param name="width">閉ボタンの幅</param>
		public static void LinkCloseEvent(Control ctrl, string shapeName, int width)
		{
			// This method is public so that view code can wire its own close shape, found by field
			// name; an unknown name or a non-UserShape field leaves it unwired.
			var field = ctrl.GetType().GetField(shapeName, BindingFlags.NonPublic | BindingFlags.Instance);
			if (field == null) return;
			var obj = field.GetValue(ctrl);
			if (!(obj is UserShape)) return;
			var target = (UserShape)obj;

			target.MouseDoubleClick += (ss, ee) => {
				// 閉ボタンの領域を規定
				if (ee.Button != MouseButtons.Left) return;
				// Only a left double-click inside the top-left width×width square counts: with a
				// width of 16, (10,12) closes the view and (20,5) does not.
				if (ee.X > width || ee.Y > width) return;
				// Disposing a view opened by OpenView fires its Disposed handlers, which uncheck
				// the matching menu toggle.
				ctrl.Dispose();
			};
		}
	}

}
