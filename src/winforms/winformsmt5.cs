/*
 * Lets a host drive two WinForms windows, each on its own thread, through the static calls in
 * FormsMT5, with one CExchangeData object carrying prices, edit-field values and click counts
 * between them. CreateForms starts the two form threads and stores the first prices. FormRun is
 * called until it returns true, which happens once both forms exist and both running flags are
 * set. After that, StateExchange swaps data on each tick, and the table methods fill the order and
 * history grids. FormDeinit closes the forms, waits for their threads and clears all statics so
 * CreateForms can build them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using SourceGrid;

namespace winforms
{
	public class CExchangeData
	{
		public bool    stop
		{
			get{ return stopstate; }
			set{ stopstate = value; }
		}
		public bool    form2load
		{
			get{ return form2enable; }
			set{ form2enable = value; }
		}

		/// <summary>
		/// The button array gets one slot more than this count and the checkbox array one more than
		/// its count, because slot 0 holds a summary and the real controls use indexes from 1 up.
		/// </summary>
		private const int NUM_BUTTON    = 11;
		private const int NUM_CHECKBOX  = 5;

		public double Ask;
		public double Bid;
		public double Point;
		public double Balance;
		public double Equity;
		public double Margin;

		public double EditLot;
		public double EditPrice;
		public double EditDoubleTakeprofit; 
		public double EditDoubleStoploss;

		public int    Digits;
		public int    Spread;
		public int    EditIntTakeProfit;
		public int    EditIntStopLoss;
		public int    ContexMenuTrailing;

		public long   ContexMenuTicket;
		
		public string DigitFormat;

		public int[]  m_checkbox;
		public int[]  m_button;
		public Form2  Form_2;
		
		private bool  stopstate = false;
		private bool  form2enable = false;
		
		public bool Form1Runing
		{
			get{ return runform1; }
			set{ runform1 = value; }
		}
		
		public bool Form2Runing
		{
			get{ return runform2; }
			set{ runform2 = value; }
		}
		
		private bool  runform1  = false;
		private bool  runform2  = false;
		
		public CExchangeData()
		{
			m_button = new int[ NUM_BUTTON+1];
			m_checkbox = new int[ NUM_CHECKBOX+1];
			Array.Clear(m_button, 0, m_button.Length);
			Array.Clear(m_checkbox, 0, m_checkbox.Length);
			// -1 marks that no ticket has been chosen from the context menu yet.
			ContexMenuTicket = -1;
			this.form2load = false;
		}
		
		public  int ClickButton
		{ 
			// Raises the click count of the given button. Slot 0 takes that button's index if it
			// was 0, otherwise -1. So one click on button 4 leaves slot 0 at 4, and a second click
			// on any button before the next exchange leaves it at -1. It locks the same object
			// that StateExchange locks.
			set{  
			    lock (this)
			    {
			        m_button[value]++;
			        m_button[0] = m_button[0] == 0 ?  value : -1; 
			    }
            }
		}
		public bool Form2Visible
		{
			// Form_2 is only set inside FormRun, so this needs a successful FormRun first.
			get {return Form_2.Visible;}
			set {Form_2.Visible = value;}
		}
		
		
	}
	
	public static class FormsMT5
	{
		static Form1 MainForm;
		static Form2 OrderForm;	
		static Thread ThreadMainform;
		static Thread ThreadOrderForm;
		static CExchangeData InOutTodll;
		
		
		public static bool FormRun (ref int button ,ref int checkbox)
		{			
			// MainForm and OrderForm are assigned on their own threads, so they can still be null
			// for a while after CreateForms returns; the caller has to keep calling until this
			// returns true.
			if (MainForm == null) return false;
			if (OrderForm == null) return false;
			if (!InOutTodll.Form1Runing) return false;
			if (!InOutTodll.Form2Runing) return false;
			
			MainForm.StateCheckboxForm1();
			InOutTodll.m_checkbox[0] =0;
			// Returns the array lengths, 12 and 6, so the caller can size the arrays that
			// StateExchange copies into.
			button = InOutTodll.m_button.Length;
			checkbox = InOutTodll.m_checkbox.Length;
					
			// There is one pattern for each Digits value from 0 to 8; any other value leaves
			// DigitFormat as it was, which is null on first use.
			switch (InOutTodll.Digits) 
			{
				case 0 :
					InOutTodll.DigitFormat = "0";
				break;
				case 1 :
					InOutTodll.DigitFormat = "0.0";
				break;
				case 2 :
					InOutTodll.DigitFormat = "0.#0";
				break;
				case 3 :
					InOutTodll.DigitFormat = "0.##0";
				break;
				case 4 :
					InOutTodll.DigitFormat = "0.###0";
				break;
				case 5 :
					InOutTodll.DigitFormat = "0.####0";
				break;
				case 6 :
					InOutTodll.DigitFormat = "0.#####0";
				break;
				case 7 :
					InOutTodll.DigitFormat = "0.######0";
				break;
				case 8 :
					InOutTodll.DigitFormat = "0.#######0";
				break;
			} 
			MainForm.InitLabel();
            InOutTodll.Form_2 = OrderForm;
			OrderForm.TopMost = true;
			OrderForm.Activate();
			OrderForm.KeyPreview = true;
			MainForm.TopMost = true;
			MainForm.Activate();
			MainForm.KeyPreview = true;
			InOutTodll.stop = false;
			ThreadOrderForm.IsBackground = false;
			return true;
		}
		public static void FormDeinit (int reason)
		{
			// For reason codes 3 and 5 the forms, threads and shared data are kept and nothing is
			// closed.
			if (reason == 3 || reason == 5) return ;
			InOutTodll.stop = true;
			
			if (MainForm != null)
			{
				MainForm.Close();
			}
			if (OrderForm != null)
			{
				OrderForm.Close();				
			}
			// Join waits until the form thread returns from ShowDialog; the statics are cleared
			// only after that.
			if (ThreadMainform != null) ThreadMainform.Join();
			if (ThreadOrderForm != null) ThreadOrderForm.Join();
			MainForm = null;
			OrderForm = null;
			
			ThreadMainform = null;
			ThreadOrderForm = null;
            InOutTodll = null;
		}

		public static void StateExchange ( ref int [] button_ , ref int[] checkbox_  , ref double [] d_inout , ref long[] i_inout)
		{
			
			InOutTodll.Ask = d_inout [0];
			InOutTodll.Bid = d_inout [1];
		    InOutTodll.Spread= (int)i_inout [0];
			InOutTodll.Balance= d_inout [2];
			InOutTodll.Equity= d_inout [3];
			InOutTodll.Margin= d_inout [4];
			
			// Indexes 0–4 of each array carry data from the host to the forms, and the higher
			// indexes carry edit values back. The caller's arrays need at least 10 doubles and 6
			// longs.
			d_inout[9] = InOutTodll.EditLot;
			d_inout[8] = InOutTodll.EditPrice;
			d_inout[7] = InOutTodll.EditDoubleTakeprofit;
			d_inout[6] = InOutTodll.EditDoubleStoploss;
			
			i_inout[3] = InOutTodll.EditIntTakeProfit;
			i_inout[2] = InOutTodll.EditIntStopLoss;
			i_inout[4] = InOutTodll.ContexMenuTrailing;
			i_inout[5] = InOutTodll.ContexMenuTicket;
			
			// The lock keeps a click on a form thread out of the gap between copy and clear.
			lock (InOutTodll)
			{
				Array.Copy(InOutTodll.m_button , button_, InOutTodll.m_button.Length);
				Array.Copy(InOutTodll.m_checkbox , checkbox_, InOutTodll.m_checkbox.Length);
				
				// Button counts are reset completely after each exchange, but of the checkboxes
				// only summary slot 0 is cleared, so the per-checkbox values stay.
				Array.Clear(InOutTodll.m_button ,0, InOutTodll.m_button.Length);
				InOutTodll.m_checkbox[0] =0;
			}
			
			MainForm.RefreshComponent();
		}

		public static void ClearTOrder()
		{
			// Rows are removed from the last one down to row 1, which avoids index shifts; row 0
			// is kept.
			int i = InOutTodll.Form_2.TableMarket.RowsCount - 1;
			if ( i > 0 )
			{
				while(i > 0)
				{
					InOutTodll.Form_2.TableMarket.Rows.Remove(i--);
				}
			}
		}
		
		public static void THistoryClear()
		{
			int i = InOutTodll.Form_2.TableHistory.RowsCount - 1;
			if (i > 0)
			{
				while(i > 0)
				{
					InOutTodll.Form_2.TableHistory.Rows.Remove(i--);
				}
			}
		}

		public static void EditTOrder(int ordercount, ref long[] Ticket, ref string[] OpenTime, ref string[] Type, ref string[] Lots, ref string[] Symbol, ref string[] OpenPrice, ref string[] StopLoss, ref string[] TakeProfit, ref string[] ClosePrice, ref string[] Commission, ref string[] Swap, ref string[] Profit, ref string[] Comment, ref string[] Pips, ref string[] SlipPage, ref string[] MagicNumber, ref string[] LengthTime)
		{
			int i;
			
			// j is the number of rows below row 0.
			int j = InOutTodll.Form_2.TableMarket.RowsCount - 1 ;
			
			if (j != ordercount)
			{
				// The row count is brought to ordercount + 1. For example, with 4 rows (j = 3) and
				// ordercount 5, the second loop appends two placeholder rows using -1, leaving 6
				// rows.
				while (ordercount < j)
				{
					InOutTodll.Form_2.TableMarket.Rows.Remove(j--);
				}
				while (ordercount > j++ )
				{
					InOutTodll.Form_2.AddRowTMarket(-1,0,"","","","","","","","","","","","","","","","");
				}	
				
				
				// Both branches end with the same pass, which writes order i into row i + 1. Every
				// array must hold at least ordercount entries.
				for (i = 0 ; i < ordercount ; i++)
				{
					InOutTodll.Form_2.AddRowTMarket(i+1 , Ticket[i], OpenTime[i] , Type[i] , Lots[i],Symbol[i] , OpenPrice[i] , StopLoss[i], TakeProfit[i], ClosePrice[i],Commission[i],Swap[i], Profit[i],Comment[i],Pips[i],SlipPage[i],MagicNumber[i],LengthTime[i]);
				}				
			}
			else
			{
				for (i =0 ; i < ordercount ; i++)
				{
					InOutTodll.Form_2.AddRowTMarket(i+1 , Ticket[i], OpenTime[i] , Type[i] , Lots[i],Symbol[i] , OpenPrice[i] , StopLoss[i], TakeProfit[i], ClosePrice[i],Commission[i],Swap[i], Profit[i],Comment[i],Pips[i],SlipPage[i],MagicNumber[i],LengthTime[i]);
				}		
			}		
		}
		
		public static void AddInTableHistory(long N , long Ticket, string OpenTime, string Type, string Lots, string Symbol, string OpenPrice, string StopLoss, string TakeProfit, string CloseTime, string ClosePrice, string Commission, string Swap, string Profit, string Comment, string Pips, string SlipPage, string MagicNumber, string LengthTime, string Balance)
		{
			  InOutTodll.Form_2.AddRowTHistory(N , Ticket, OpenTime, Type, Lots, Symbol, OpenPrice, StopLoss, TakeProfit, CloseTime, ClosePrice, Commission, Swap, Profit, Comment, Pips, SlipPage, MagicNumber, LengthTime, Balance);
		}
		public static bool THistoryRun()
		{
			// The first call only sets the flag, waits 500 ms and returns false; the caller must
			// call again before the history table is enabled.
			if (!InOutTodll.form2load)
			{
				InOutTodll.form2load = true;
				Thread.Sleep(500); 
				return false;
			}
			else
			{
				InOutTodll.Form_2.TableHistoryEnable();
				Thread.Sleep(50);
			}

			// This drops the order-form thread back from the AboveNormal priority it got in
			// CreateForms.
			ThreadOrderForm.Priority = ThreadPriority.Normal;
			return true;
		}

		public static void THistoryRefresh()
		{
			InOutTodll.Form_2.TableHistory.Refresh();
		}
		
		
		public static void SetWidthTHistory ( int columns, int width)
		{
			// The history table has columns 0..19 and the market table 0..17. Other indexes are
			// ignored.
			if (columns < 0 || columns > 19) return;
			InOutTodll.Form_2.TableHistory.Columns[columns].Width = width;
		}
		public static void SetWidthTMarket ( int columns, int width)
		{
			if (columns < 0 || columns > 17) return;
			InOutTodll.Form_2.TableMarket.Columns[columns].Width = width;
		}
		public static void CreateForms(ref double [] d_inout , ref long [] i_inout)
		{
			// The shared object is created once and then reused until FormDeinit clears it; both
			// form constructors receive this same instance.
			if (InOutTodll == null)
				InOutTodll = new CExchangeData();
			
			if (OrderForm == null)
			{
				ThreadOrderForm = new Thread( new ThreadStart(NewOrderForm));
				ThreadOrderForm.Priority = ThreadPriority.AboveNormal; 
				ThreadOrderForm.Start();
			}
			if (MainForm == null)
			{
				ThreadMainform = new Thread( new ThreadStart(NewMainForm));	
				ThreadMainform.Start();
            } 
			// data array to parameter
			InOutTodll.Ask = d_inout [0];
			InOutTodll.Bid = d_inout [1];
			InOutTodll.Balance= d_inout [2];
			InOutTodll.Equity= d_inout [3];
			InOutTodll.Margin= d_inout [4];
			InOutTodll.Point= d_inout [5];
			
			InOutTodll.Spread= (int)i_inout [0];
			InOutTodll.Digits= (int)i_inout [1];
		}
		
		/// <summary>
		/// ShowDialog runs this form's message loop on this thread and blocks until the form
		/// closes, which ends the thread.
		/// </summary>
		private static void NewMainForm()
		{
			MainForm = new Form1(InOutTodll);
			MainForm.ShowDialog();
		}
		
		private static void NewOrderForm()
		{
			OrderForm = new Form2(InOutTodll);
			OrderForm.ShowDialog();
		}
	}
}
