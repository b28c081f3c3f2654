/*
 * Plays a jumping game on two rows of width cells in one flat board array, where 1 marks the
 * pieces of the side to move, 2 the other side's, and pieces only move rightward, either one step
 * into an empty cell or by jumping one to three adjacent 2s into the empty cell beyond. A human
 * plays by clicking (pictureBox1_MouseDown) or a built-in routine plays (battleonce) against a
 * strategy that player2 picks from width and opponent. Before and after each opponent move,
 * conversion mirrors the board and swaps 1 and 2, so move1, is_movable, is_stack, is_goal and
 * every strategy treat the mover as 1 moving right. The checkbox handlers set the shared fields
 * width, opponent, myself, onplay and wait_time, which every routine reads, and button2 loops over
 * those fields to run and tally a 60-game series.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace jump
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 :System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
        /// <summary>
        /// Columns per row, 9 or 10; row 0 uses board[0..width-1] and row 1 uses
        /// board[width..2*width-1], so at most 20 of the 25 entries are used.
        /// </summary>
        int width	;
        /// <summary>
        /// 0, 1 or 2 picks playerCOM?a, b or c in player2; any other value (3 from checkBox4) picks
        /// myplay.
        /// </summary>
        int opponent	;
        int myself	;		//プレイヤー１ -1:手入力, 0:プログラム
		/// <summary>
		/// True while a game runs; mouse clicks are ignored when false, and clearing it ends the
		/// loop in battleonce.
		/// </summary>
		bool onplay	;
		int wait_time;		//みんなで考えるための待ち時間
        int[] board = new int[25];	//盤の状態
		//青	1	PLAYER1
		//赤	2	PLAYER2
		//なし	0	from your view

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.ComponentModel.Container components;

		public Form1()
		{
			// If InitializeComponent or InitializeMyVar throws, the form is disposed before the
			// exception leaves the constructor.
			bool initialized = false;
			try {
				InitializeComponent();
				InitializeMyVar();
				initialized = true;
			} finally {
				if ( !initialized ) base.Dispose(true);
			}
		}

		 /// <summary>
		 /// Scans row 0 left to right, counting 1s until the first 2; unless exactly three 1s come
		 /// before it, returns 0, otherwise records the gap from the last 1 to that 2, then does
		 /// the same for row 1 and returns the smaller gap. At width 9 from init_board: row 0 gives
		 /// 6-2=4 and row 1 gives 15-11=4, so the result is 4.
		 /// </summary>
		 int joban() {
			//プレイヤー１の一番先頭にあるコマの右側にプレイヤー３のコマがあったらそのコマの位置
			//[xxx1 333| ]
			int wari_tail = 0;
            int wari_head = 0;
			int item_count=0;
            int head_point=0;

			for(int i=0;i<width;i++){
				if ( board[i]== 2 ) {
					if ( item_count == 3 ) wari_tail = i - head_point;
					else return 0;
					break;
				}
				else if( board[i]==1 ){
					item_count++;
					head_point = i;
				}
			}
			item_count = 0;
			for(int i=width;i<width*2;i++){
				if ( board[i]== 2 ) {
					if ( item_count == 3 ) wari_head = i - head_point;
					else return 0;
					break;
				}
				else if( board[i]==1 ){
					item_count++;
					head_point = i;
				}
			}
			if ( wari_tail < wari_head ) return wari_tail ;
			else return wari_head ;

		}

		/// <summary>
		/// Returns the index of a piece to move, by the same staged preference as playerCOM9c for
		/// width 9 and a non-random version of playerCOM10c for width 10.
		/// </summary>
		int player3() {
			int x;
			//最初の２手
			Random rnd = null;
			if ( width == 9 ) {
				rnd = new Random();
				int next_first = rnd.Next(2); 

				for(int w=1;w<width-2;w++){
					int pos = w+next_first*width;
					if ( is_movable(pos) && board[pos+1] == 0 && board[pos+2] == 2 ) {
						x = pos ;goto finish ;
					}
				}
				next_first = 1-next_first;
				for(int w=1;w<width-2;w++){
					int pos = w+next_first*width;
					if ( is_movable(pos) && board[pos+1] == 0 && board[pos+2] == 2 ) {
						x = pos ;goto finish ;
					}
				}
				next_first = rnd.Next(2); 
				for(int w=1;w<width-1;w++){
					int pos = w+next_first*width;
					if ( is_movable(pos) && board[pos+1] == 0 ) {
						x = pos ;goto finish ;
					}
				}
				next_first = 1-next_first;
				for(int w=1;w<width-1;w++){
					int pos = w+next_first*width;
					if ( is_movable(pos) && board[pos+1] == 0 ) {
						x = pos ;goto finish ;
					}
				}
				next_first = rnd.Next(2); 
				for(int w=1;w<width;w++){
					int pos = w+next_first*width;
					if ( is_movable(pos) ) {
						x = pos ;goto finish ;
					}
				}
				next_first = 1-next_first;
				for(int w=1;w<width;w++){
					int pos = w+next_first*width;
					if ( is_movable(pos) ) {
						x = pos ;goto finish ;
					}
				}
				for(int w=0;w<width*2;w++){
					if ( is_movable(w) ) {
						x = w ;goto finish ;
					}
				}
				x = -1;

			} else {  //10
				// Prefers jumps, scanning columns from the right end leftwards and trying row 0
				// before row 1 in each column.
				for(int w=width-2;w>=0;w--)for(int j=0;j<2;j++){
					int pos = w+j*width;
					if ( is_movable(pos) && board[pos+1] == 2 ) {
							x = pos ;goto finish ;
					}
				}
				for(int w=0;w<width-3;w++)for(int j=0;j<2;j++){
					int pos = w+j*width;
					if ( is_movable(pos) && board[pos+1] == 0 && board[pos+2] == 0) {
							x = pos ;goto finish ;
					}
				}
				for(int w=0;w<width-3;w++)for(int j=0;j<2;j++){
					int pos = w+j*width;
					if ( is_movable(pos) && board[pos+1] == 0 && board[pos+2] == 1 && board[pos+3] != 2) {
							x = pos ;goto finish ;
					}
				}
				for(int w=0;w<width-2;w++)for(int j=0;j<2;j++){
					int pos = w+j*width;
					if ( is_movable(pos) ) {
						if ( board[pos+1] != 0 || board[pos+2] != 2 ) {
							x = pos ;goto finish ;
						}
					}
				}

				if ( is_movable(width-1) ) {
					x = width-1 ;goto finish ;
				}
				if ( is_movable(width*2-1) ) {
					x = width*2-1 ;goto finish ;
				}
				for(int w=0;w<width;w++)for(int j=0;j<2;j++){
					int pos = w+j*width;
					if ( is_movable(pos) ) {
						x = pos ;goto finish ;
					}
				}
				x = 0;
			}
		finish:
			return x;
		}
		/// <summary>
		/// Returns the lowest movable index, so row 0 is always tried left to right before row 1,
		/// or -1 when nothing can move.
		/// </summary>
		int myplay() {
			int i;
			for(i=0;i<width*2;i++){
				if ( player1_movable(board,i) ) return i;
			}
			return -1;
		}

		//コンピュータ――A
		//3つの番号のコマを配置したら、とりあえず1プレイヤーがおけるところに配置
		int playerCOM9a() {
			// Picks a random row, takes its first movable piece from column 1 onwards, then tries
			// the other row, and only then column 0 of row 0 and of row 1; returns -1 when nothing
			// can move.
			Random rnd = null ;
			int x,pos;
			rnd=new Random();
			int next_first = rnd.Next(2); 
			for(int w=1;w<width;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			next_first = 1-next_first;
			for(int w=1;w<width;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			if ( is_movable(0) ) {
				x = 0 ;
			} else if ( is_movable(width) ) {
				x = width ;
			} else x = -1;
		finish:
			return x;
		}

		//3つのコマ配置点を探して、3より小さい番号のコマに挟まれた、
		//3より大きい番号のコマがあれば、そこに配置、
		//配石できるところに置く。
		int playerCOM9b() {
			// First looks for a step into an empty cell directly left of a 2, then any movable
			// piece from column 1, each stage trying a random row before the other; falls back to
			// column 0 and then a full scan, or -1.
			Random rnd = null ;
			int i,x,pos;
			rnd=new Random();
			int next_first = rnd.Next(2); 
			for(int w=1;w<width-2;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) && (board[pos+1] == 0) && (board[pos+2] == 2) ) {
					x = pos ;goto finish ;
				}

			}
			next_first = 1-next_first;
			for(int w=1;w<width-2;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) && (board[pos+1] == 0) && (board[pos+2] == 2) ) {
					x = pos ;goto finish ;
				}

			}
			next_first = rnd.Next(2); 
			for(int w=1;w<width;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			next_first = 1-next_first;
			for(int w=1;w<width;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			if ( is_movable(0) ) {
				x = 0 ;
			} else if ( is_movable(width) ) {
				x = width ;
			} else {
				for(i=0;i<width*2;i++){
					if ( is_movable(i) ) {x = i ;goto finish ;}
				}
				x = -1 ;
			}
		finish:
			return x ;
		}

		//コンピュータ――C
		//3つの番号のコマを配置したら、とりあえず1プレイヤーがおけるところに配置
		//3つのコマ配置点を探して、3より小さい番号のコマに挟まれた、
		//3より大きい番号のコマがあれば、そこに配置、
		//配石できるところに置く。
		int playerCOM9c() {
			Random rnd = null ;
			int x,pos;
			rnd=new Random();
			int next_first = rnd.Next(2); 

			// Stage 1 needs pos+2 inside the row, so w stops at width-3; for width 9 it finds a
			// step that lands directly left of a 2.
			for(int w=1;w<width-2;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) && (board[pos+1] == 0) && (board[pos+2] == 2) ) {
					x = pos ;goto finish ;
				}

			}
			next_first = 1-next_first;
			for(int w=1;w<width-2;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) && (board[pos+1] == 0) && (board[pos+2] == 2) ) {
					x = pos ;goto finish ;
				}

			}
			next_first = rnd.Next(2); 
			// Stage 2 accepts any step into an empty cell, excluding jumps; stage 3 below accepts
			// any legal move.
			for(int w=1;w<width-1;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) && (board[pos+1] == 0) ) {
					x = pos ;goto finish ;
				}
			}
			next_first = 1-next_first;
			for(int w=1;w<width-1;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) && (board[pos+1] == 0) ) {
					x = pos ;goto finish ;
				}
			}
			next_first = rnd.Next(2); 
			for(int w=1;w<width;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			next_first = 1-next_first;
			for(int w=1;w<width;w++){
				pos = w+next_first*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			// Only this last scan includes column 0 of each row; -1 means no piece can move.
			for(int w=0;w<width*2;w++){
				if ( is_movable(w) ) {
					x = w ;goto finish ;
				}
			}
			x = -1;

		finish:
			return x;
		}


		//コンピュータ――A
		//3つのコマ配置点を探して、3より小さい番号のコマに挟まれた、
		//3より大きい番号のコマがあれば、そこに配置、
		//配石できるところに置く。
		int playerCOM10a() {
			// Tries each jump candidate from the right end leftwards, taking each with a 9 in 10
			// chance, then takes the first movable piece scanning columns left to right.
			Random rnd = null ;
			int i,j,x,pos;
			rnd=new Random();
			for(i=width-2;i>=0;i--)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) && (board[pos+1] == 2)&&(rnd.Next(10)!=0) ) {
					x = pos ;goto finish ;
				}
			}
			for(i=0;i<width;i++)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			x = 0 ;

		finish:
			return x;
		}


		//3つのコマ配置点を探して、3より小さい番号のコマに挟まれた、
		//3より大きい番号のコマがあれば、そこに配置、
		//配石できるところに置く。
		int playerCOM10b() {
			Random rnd = null ;
			int i,j,x,pos;
			rnd=new Random();
			for(i=width-2;i>=0;i--)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) && (board[pos+1] == 2)&&(rnd.Next(10)!=0) ) {
					x = pos ;goto finish ;
				}
			}

			// Extra stage: a step that leaves at least one more empty cell ahead, again taken with
			// a 9 in 10 chance per candidate.
			for(i=0;i<width-2;i++)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) && (board[pos+1] == 0)&&(board[pos+2] == 0)&&(rnd.Next(10)!=0) ) {
					x = pos ;goto finish ;
				}
			}

			for(i=0;i<width;i++)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			x = 0 ;
		finish:
			return x;
		}

		//3つのコマ配置点を探して、3より小さい番号のコマに挟まれた、
		//3より大きい番号のコマがあれば、そこに配置、
		//配石できるところに置く。
		int playerCOM10c() {
			Random rnd = null ;
			int i,j,x,pos;
			rnd=new Random();
			for(i=width-2;i>=0;i--)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) && (board[pos+1] == 2)&&(rnd.Next(10)!=0) ) {
					x = pos ;goto finish ;
				}
			}
			for(i=0;i<width-2;i++)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) && (board[pos+1] == 0)&&(board[pos+2] == 0) &&(rnd.Next(10)!=0)) {
					x = pos ;goto finish ;
				}
			}
			// Extra stage: a step into an empty cell followed by an own piece, where the cell
			// after that is not a 2.
			for(i=0;i<width-3;i++)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) && (board[pos+1] == 0)&&(board[pos+2] == 1)&&(board[pos+3] != 2) &&(rnd.Next(10)!=0)) {
					x = pos ;goto finish ;
				}
			}

			// Accepts any move except a step into a cell directly left of a 2, before the
			// unconditional fallback scan below.
			for(i=0;i<width-2;i++)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) ) {
					if (( board[pos+1] != 0 )||(board[pos+2] != 2 )) {
						if(rnd.Next(10)!=0) {
							x = pos ;goto finish ;
						}
					}
				}
			}
			for(i=0;i<width;i++)for(j=0;j<2;j++){
				pos = i+j*width;
				if ( is_movable(pos) ) {
					x = pos ;goto finish ;
				}
			}
			x = 0 ;

		finish:
			return x;
		}

		//動くコマのビットパターンを作る
		private int convertboard(int offset){
			// Reads width cells from offset as base-3 digits, leftmost most significant; the
			// initial width-9 row 1,1,1,0,0,0,2,2,2 gives 6561+2187+729+18+6+2 = 9503, and width
			// 10 stays below 3^10.
			int	i,j=0;
			for(i=0;i<width;i++){
				j = j * 3;
				j = j + board[i+offset];
			}
			return j;
		}

		/// <summary>
		/// Sets the defaults shown on the form: width 9, opponent 0, manual player, no game
		/// running, 1000 for wait_time.
		/// </summary>
		private void InitializeMyVar(){
			board = new int[25];

			width	= 9;
			checkBox5.Checked = true;
			checkBox6.Checked = false;
			opponent	= 0;
			checkBox1.Checked = true;
			checkBox2.Checked = false;
			checkBox3.Checked = false;
			checkBox4.Checked = false;
			myself	= -1;
			checkBox7.Checked = true;
			checkBox8.Checked = false;
			onplay = false;
			wait_time = 1000;
		}

		/// <summary>
		/// Clears the used cells, then places three 1s at the left end and three 2s at the right
		/// end of each row; for width 9 that is 1 at 0,1,2,9,10,11 and 2 at 6,7,8,15,16,17.
		/// </summary>
		private void init_board(){
			int i ;

			for(i=0;i<width*2;i++)board[i] = 0 ;
			board[2]=1;
			board[1]=1;
			board[0]=1;
			board[width+2] = 1;
			board[width+1] = 1;
			board[width  ] = 1;
			board[width-1]=2;
			board[width-2]=2;
			board[width-3]=2;
			board[width*2-1] = 2;
			board[width*2-2] = 2;
			board[width*2-3] = 2;
		}

		private void draw_board(){
			int ii,jj,x,y;
			Graphics g = null;
			// Cell size from the picture box: 857/9-1 = 94 and 256/2-1 = 127 px at width 9; the
			// mouse handler divides by the same values to map clicks back to cells.
			x=pictureBox1.Width/width-1;
			y=pictureBox1.Height/2-1;
			g = pictureBox1.CreateGraphics();
			g.FillRectangle(Brushes.White,0,0,x*width,y*2);
			for(jj=0;jj<3;jj++)g.DrawLine(Pens.Black,0,y*jj,x*width,y*jj);
			for(jj=0;jj<=width;jj++)g.DrawLine(Pens.Black,x*jj,0,x*jj,y*2);

			for(jj=0;jj<2;jj++)for(ii=0;ii<width;ii++){
				switch(board[jj*width+ii]){
					case 0 : break;
					case 1 : g.FillEllipse(Brushes.Blue,ii*x+3,jj*y+3,x-6,y-6);
						break;
					case 2 : g.FillEllipse(Brushes.Red,ii*x+3,jj*y+3,x-6,y-6);
						break;
				}
			}
			g.Dispose();

		}


		/// <summary>
		/// Changing width stops a running game, since the board layout no longer matches; selecting
		/// the same width keeps it running.
		/// </summary>
		private void checkBox5_Click(object sender, System.EventArgs e)
		{
			if ( width != 9 ) onplay = false;
			width = 9;
			checkBox5.Checked = true ;
			checkBox6.Checked = false ;
		}

		private void checkBox6_Click(object sender, System.EventArgs e)
		{
			if ( width != 10 ) onplay = false;
			width = 10;
			checkBox6.Checked = true ;
			checkBox5.Checked = false ;
		}

		/// <summary>
		/// These four handlers make checkBox1 to checkBox4 act as one choice and set opponent to 0
		/// to 3.
		/// </summary>
		private void checkBox1_Click(object sender, System.EventArgs e)
		{
			opponent = 0 ;
			checkBox1.Checked = true ;
			checkBox2.Checked = false ;
			checkBox3.Checked = false ;
			checkBox4.Checked = false ;
		}

		private void checkBox2_Click(object sender, System.EventArgs e)
		{
			opponent = 1 ;
			checkBox1.Checked = false ;
			checkBox2.Checked = true ;
			checkBox3.Checked = false ;
			checkBox4.Checked = false ;
		}

		private void checkBox3_Click(object sender, System.EventArgs e)
		{
			opponent = 2 ;
			checkBox1.Checked = false ;
			checkBox2.Checked = false ;
			checkBox3.Checked = true ;
			checkBox4.Checked = false ;
		}

		private void checkBox4_Click(object sender, System.EventArgs e)
		{
			opponent = 3 ;
			checkBox1.Checked = false ;
			checkBox2.Checked = false ;
			checkBox3.Checked = false ;
			checkBox4.Checked = true ;
		}

		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( onplay ){
				if ( myself==-1) {
					int x,y,w,h,idx;
					x=e.X;y=e.Y;
					w=pictureBox1.Width/width-1;
					h=pictureBox1.Height/2-1;
					// Maps the click to a cell; at width 9, (200,150) gives column 2, row 1, index
					// 11.
					x = x / w;
					y = y / h;
					idx = x + y * width;
					// move1 returns true on an illegal move; it is only checked when some move
					// exists, and while is_shote holds an illegal click is taken as a pass instead
					// of a loss.
					if ( is_stack()==0 && move1(idx) && !is_shote()) {
						textBox1.Text = textBox1.Text + "自分の不正な動きで負け\r\n";
						onplay = false;
					} else {
						textBox1.Text = textBox1.Text + idx + " : ";
						textBox1.Refresh();
						draw_board();
						if ( is_goal() ) {
							textBox1.Text = textBox1.Text + "終了、あなたの勝ち。\r\n";
							onplay = false;
						} else {
							Module1.Sleep((UInt32)(wait_time)) ;
							// Mirrors the board so the opponent's pieces become 1 moving right
							// before its strategy runs.
							conversion();
							idx = player2(opponent);
							if ( is_stack()==0 && move1(idx) ) {
								textBox1.Text = textBox1.Text + "相手の不正な動きで勝ち\r\n";
								onplay = false;
							} else {
								// The opponent's index is in the mirrored board, so width*2-1-idx
								// converts it back to the player's numbering.
								textBox1.Text = textBox1.Text + (width*2-1-idx) + " : ";
								if ( is_goal() ) {
									textBox1.Text = textBox1.Text + "終了、COMの勝ち\r\n";
									onplay = false;
								}
								// Mirrors back after is_goal has checked the opponent's finish in
								// its own orientation.
								conversion();
								draw_board();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Selects the strategy from width and op; each returns an index in the mirrored board, or
		/// -1 or 0 when nothing fits.
		/// </summary>
		int player2(int op){
			int x ;
            if (width == 9)
            {
                if (op == 0) x = playerCOM9a();
                	else if (op ==1)x = playerCOM9b();
                	else if (op ==2)x = playerCOM9c();
                	else x = myplay();
            }else{
                if (op == 0) x = playerCOM10a();
                	else if (op ==1)x = playerCOM10b();
                	else if (op ==2)x = playerCOM10c();
                	else x = myplay();
            }
			return x ;
		}



		/// <summary>
		/// Returns false after applying the move and true for an out-of-range index, a cell not
		/// holding 1, or no room: the piece steps into an empty cell or jumps one to three
		/// consecutive 2s into the empty cell beyond, within its own row (checked with n%width).
		/// </summary>
		private bool move1(int n){
			bool	rst;
			if (( n < 0)||(n>=width*2))rst=true;
			else if (board[n] != 1) rst = true ;
			else if ((n%width<(width-1)) && (board[n+1] == 0 )){
				board[n] = 0 ; board[n+1] = 1 ; rst = false;
			}else if ((n%width<(width-2)) && (board[n+1] == 2 )&& (board[n+2] == 0)){
				board[n] = 0 ; board[n+2] = 1 ; rst = false;
			}else if ((n%width<(width-3)) && (board[n+1] == 2 )&& (board[n+2] == 2)&& (board[n+3] == 0)){
				board[n] = 0 ; board[n+3] = 1 ; rst = false;
			}else if ((n%width<(width-4)) && (board[n+1] == 2 )&& (board[n+2] == 2)&& (board[n+3] == 2)&& (board[n+4] == 0)){
				board[n] = 0 ; board[n+4] = 1 ; rst = false;
			}else rst = true;
			return rst;
		}

		/// <summary>
		/// Reverses the order of the used cells and swaps 1 and 2, so applying it twice restores
		/// the board; tmp holds 22 entries, enough for the 20 used at width 10.
		/// </summary>
		private void conversion(){
			int i;
			int[] tmp = new int[22];
			for(i=0;i<width*2;i++)
				if ( board[i] == 1 )
					tmp[(width*2 - 1 ) - i] = 2;
				else if (board[i]==2) tmp[(width*2 - 1 ) - i] = 1;
				else tmp[(width*2 - 1 ) - i] = 0;

			for(i=0;i<width*2;i++) board[i] = tmp[i];
		}

		/// <summary>
		/// Returns 1 when no piece can move and 0 otherwise; callers skip move1 when it is 1, so a
		/// stuck side just passes.
		/// </summary>
		private int is_stack(){
			int i,c=0;

			for(i=0;i<width*2;i++){
				if ( is_movable(i))c++;
			}
			if ( c == 0 ) return 1;
			else return 0 ;
		}

		/// <summary>
		/// True only when the last three cells of both rows hold 1, e.g. 6,7,8 and 15,16,17 at
		/// width 9.
		/// </summary>
		private bool is_goal(){
			int	i;
			bool rst=true;
			for(i=width-3;i<width;i++){
				if (( board[i] != 1)||( board[i+width] != 1)){
					rst = false;goto finish ;
				}
			}
		finish:
			return rst ;
		}

		/// <summary>
		/// Starts a game with the player moving first; battleonce only plays when myself is 0,
		/// otherwise clicks drive the game.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			onplay = true;
			init_board();
			draw_board();
			textBox1.Text = "";
			battleonce(1,1);

		}

		private void checkBox7_Click(object sender, System.EventArgs e)
		{
			myself = -1;
			checkBox7.Checked = true;
			checkBox8.Checked = false;
		}

		private void checkBox8_Click(object sender, System.EventArgs e)
		{
			myself = 0;
			checkBox7.Checked = false;
			checkBox8.Checked = true;
		}

		/// <summary>
		/// Only a parseable non-negative integer changes wait_time; other text keeps the previous
		/// value.
		/// </summary>
		private void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			int value;
			if ( int.TryParse(textBox2.Text, out value) && value >= 0 ) wait_time = value;
		}

		private bool player1_movable(int[] board,int place){
			return is_movable(place);
		}

		/// <summary>
		/// True only while the three rightmost cells of both rows all hold 2, which at the start
		/// means the other side has not moved yet.
		/// </summary>
		private bool is_shote(){
			bool rst;
			int i;
			rst = true;
			for(i=width-3;i<width;i++){
				if ( board[i] != 2 ) rst = false;
			}
			for(i=0;i<3;i++){
				if ( board[width*2-1-i] != 2 ) rst = false;
			}
			return rst;
		}

		private bool is_movable(int i){
			// The last cell of each row can never move; each jump branch first checks that the
			// landing cell is still in the same row.
			if ( i >= 0 && i < width-1 ) {
				if ( board[i] == 1 ) {
					if ( board[i+1] == 0 ) return true;
					else if (( i < width-2)&& board[i+1] == 2 && board[i+2] == 0) return true;
					else if (( i < width-3)&&board[i+1] == 2 && board[i+2] == 2 && board[i+3] == 0) return true;
					else if (( i < width-4)&&board[i+1] == 2 && board[i+2] == 2 && board[i+3] == 2 && board[i+4] == 0) return true;
					else return false;
				}
			} else if ( i >= width && i < width*2-1 && board[i] == 1 ) {
				if ( board[i+1] == 0 ) return true;
				else if ((i < width*2-2)&& board[i+1] == 2 && board[i+2] == 0) return true;
				else if ((i < width*2-3)&&board[i+1] == 2 && board[i+2] == 2 && board[i+3] == 0) return true;
				else if ((i < width*2-4)&&board[i+1] == 2 && board[i+2] == 2 && board[i+3] == 2 && board[i+4] == 0) return true;
				else return false;
			}
			return false ;
		}

		/// <summary>
		/// Runs a whole game only when myself is 0 and returns 1 for a win, 2 for a loss, or 0 if
		/// nothing was played; first==2 makes the player pass while is_shote holds, and disp==0
		/// skips drawing.
		/// </summary>
		int	battleonce(int first,int disp){
			int i;
			int rst = 0;
			if ( myself == 0 ) {
				do {
					Module1.Sleep((UInt32)(wait_time));
					// With first==2 the opening pass logs -1; once the opponent moves a piece
					// leftwards in this view, is_shote stays false, so the pass happens at most
					// once.
					if(first==2&&is_shote()) i = -1; else i = myplay();

					// move1(-1) reports illegal, so the inner test below exempts the opening pass
					// from counting as a loss.
					if (is_stack()==0 && move1(i) ){
						if ( ! (is_shote() && ( i == -1 )&& first == 2)){
							textBox1.Text = textBox1.Text + "自分の不正な動き(" + i + ")で負け\r\n";
							onplay = false;
							rst = 2;
							// In a do-while, continue jumps to the condition, which is now false,
							// so the game ends here.
							continue ;
						}
					}
					textBox1.Text = textBox1.Text + i + " : ";
					textBox1.Refresh();
					if(disp!=0)draw_board();
					if ( is_goal() ) {
						textBox1.Text = textBox1.Text + "終了、あなたの勝ち\r\n";
						onplay = false;
						rst = 1 ;
					} else {
						Module1.Sleep((UInt32)(wait_time));
						// Mirrors the board so the chosen strategy moves as 1; the board is
						// mirrored back after its move.
						conversion();
						i = player2(opponent);
						if(is_stack()==0 && move1(i)){
							textBox1.Text = textBox1.Text + "相手の不正な動き(" + (width*2-1-i) + ")で勝ち\r\n" ;
							onplay = false;
							rst = 1 ;
						}else{
							textBox1.Text = textBox1.Text + (width*2-1-i) + " : ";
							if(is_goal()) {
								textBox1.Text = textBox1.Text + "終了、COMの勝ち\r\n" ;
								onplay = false;
								rst = 2 ;
							}
							conversion();
							if(disp!=0)draw_board();
						}
					}
				}while( onplay == true ) ;

			}
			return rst;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{

			myself = 0 ;
			// Program against program with no pause; each game is played with disp 0, so the board
			// is not redrawn.
			wait_time = 0 ;
			onplay = true;
			int [] result = new int[60];
			int i_num = 0 ;

			int j,k;
			int point = 0 ;

			// The loop steps the shared width and opponent fields themselves, so every routine
			// called inside sees the current values; 2 widths by 3 strategies by 10 games fills
			// all 60 results.
			for(width = 9;width <= 10;width++)
			{
				for(opponent = 0;opponent < 3;opponent++){
					for(j = 0 ;j < 10 ; j++ ){
						onplay = true;
						init_board();
						textBox1.Text = "" ;
						// The first five games of each group are played moving first and the last
						// five after the opening pass.
						if ( j < 5 ){
							result[i_num ++] = battleonce(1,0);
						}else{
							result[i_num ++] = battleonce(2,0);
						}
					}
				}
			}

			i_num = 0 ;
			textBox1.Text = ""	;
			for(width = 9;width <= 10;width++)
			{
				textBox1.Text = textBox1.Text + "\r\nwidth=" + width + ":" ;
				for(opponent = 0 ; opponent < 3 ; opponent++){
					textBox1.Text = textBox1.Text + "\r\nplayer" + opponent + "  " ;
					for(j = 0 ; j < 10 ; j++ ){
						if( j == 0 ) textBox1.Text = textBox1.Text + " |先手| " ;
						if( j == 5 ) textBox1.Text = textBox1.Text + " |後手| " ;
						k = result[i_num ++] ;
						// Only a result of 1 counts as a win; 2 or 0 are logged as losses.
						if ( k == 1 ) {textBox1.Text = textBox1.Text + "win " ;point ++ ;}
						else textBox1.Text = textBox1.Text + "lose ";
					}
				}
			}
			textBox1.Text = textBox1.Text + "\r\n "  + point + "勝 " + Convert.ToString(60 - point) + "敗" ;

			// Restores the same defaults as InitializeMyVar, since the loops left width at 11 and
			// changed myself and wait_time.
			width = 9;
			checkBox5.Checked = true ;
			checkBox6.Checked = false ;
			opponent	= 0;
			checkBox1.Checked = true;
			checkBox2.Checked = false;
			checkBox3.Checked = false;
			checkBox4.Checked = false;
			myself	= -1;
			checkBox7.Checked = true;
			checkBox8.Checked = false;
			onplay = false;
			wait_time = 1000;
		}

		/// <summary>
		/// Same as button1 but the player passes first, so the opponent moves first.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			onplay = true;
			init_board();
			draw_board();
			textBox1.Text = "";
			battleonce(2,1);
		}

		private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			Close();
		}

    }
}
