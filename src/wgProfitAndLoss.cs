/*
 * Carries a set of profit and loss figures as seven doubles: sales, gross and net profit, sales
 * adjustment, cost of goods sold, income and expenses. It is a RemObjects SDK complex type whose
 * setters raise change notifications. ReadComplex and WriteComplex stream all seven with the
 * double calls, in an order set by RecordStrictOrder, and wgProfitAndLoss_Activator supplies the
 * empty instance to fill.
 */
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace ROServerService
{
	[RemotableAttribute(ActivatorClass = typeof(wgProfitAndLoss_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
	public class wgProfitAndLoss: RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// All seven fields are doubles that default to 0.0.
		/// </summary>
		private double __Sales;
		private double __GrossProfit;
		private double __NetProfit;
		private double __SalesAdjustment;
		private double __CostOfGoodsSold;
		private double __Income;
		private double __Expenses;
		
		#region Property Definitions
		
		public virtual double Sales
		{
			get { return __Sales; }
			set { __Sales = value; TriggerPropertyChanged("Sales"); }
		}

		public virtual double GrossProfit
		{
			get { return __GrossProfit; }
			set { __GrossProfit = value; TriggerPropertyChanged("GrossProfit"); }
		}

		/// <summary>
		/// Every setter only stores its value. No figure is computed from another, so changing
		/// Sales leaves GrossProfit and NetProfit as they were.
		/// </summary>
		public virtual double NetProfit
		{
			get { return __NetProfit; }
			set { __NetProfit = value; TriggerPropertyChanged("NetProfit"); }
		}

		public virtual double SalesAdjustment
		{
			get { return __SalesAdjustment; }
			set { __SalesAdjustment = value; TriggerPropertyChanged("SalesAdjustment"); }
		}

		public virtual double CostOfGoodsSold
		{
			get { return __CostOfGoodsSold; }
			set { __CostOfGoodsSold = value; TriggerPropertyChanged("CostOfGoodsSold"); }
		}

		public virtual double Income
		{
			get { return __Income; }
			set { __Income = value; TriggerPropertyChanged("Income"); }
		}

		public virtual double Expenses
		{
			get { return __Expenses; }
			set { __Expenses = value; TriggerPropertyChanged("Expenses"); }
		}

		#endregion
		#region Serialization
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// With strict order, the reads follow declaration order, from Sales through Expenses.
			if (aSerializer.RecordStrictOrder)
			{
				Sales = aSerializer.ReadDouble("Sales");
                GrossProfit = aSerializer.ReadDouble("GrossProfit");
                NetProfit = aSerializer.ReadDouble("NetProfit");
                SalesAdjustment = aSerializer.ReadDouble("SalesAdjustment");
                CostOfGoodsSold = aSerializer.ReadDouble("CostOfGoodsSold");
                Income = aSerializer.ReadDouble("Income");
                Expenses = aSerializer.ReadDouble("Expenses");
			}
			else
			{
                // Without strict order, the reads go alphabetically: CostOfGoodsSold first, then
                // Expenses, GrossProfit, Income and NetProfit. Sales comes before SalesAdjustment
                // because it is a prefix of that name.
                CostOfGoodsSold = aSerializer.ReadDouble("CostOfGoodsSold");
                Expenses = aSerializer.ReadDouble("Expenses");
                GrossProfit = aSerializer.ReadDouble("GrossProfit");
                Income = aSerializer.ReadDouble("Income");
                NetProfit = aSerializer.ReadDouble("NetProfit");
                Sales = aSerializer.ReadDouble("Sales");
                SalesAdjustment = aSerializer.ReadDouble("SalesAdjustment");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// Each branch here must list the seven fields in the same order as the matching
			// ReadComplex branch.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteDouble("Sales", Sales);
                aSerializer.WriteDouble("GrossProfit", GrossProfit);
                aSerializer.WriteDouble("NetProfit", NetProfit);
                aSerializer.WriteDouble("SalesAdjustment", SalesAdjustment);
                aSerializer.WriteDouble("CostOfGoodsSold", CostOfGoodsSold);
                aSerializer.WriteDouble("Income", Income);
                aSerializer.WriteDouble("Expenses", Expenses);
			}
			else
			{
                // This alphabetical sequence mirrors the else branch of ReadComplex.
                aSerializer.WriteDouble("CostOfGoodsSold", CostOfGoodsSold);
                aSerializer.WriteDouble("Expenses", Expenses);
                aSerializer.WriteDouble("GrossProfit", GrossProfit);
                aSerializer.WriteDouble("Income", Income);
                aSerializer.WriteDouble("NetProfit", NetProfit);
                aSerializer.WriteDouble("Sales", Sales);
                aSerializer.WriteDouble("SalesAdjustment", SalesAdjustment);
			}
		}
		
		#endregion
	}

	[RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(ApplyToMembers = false, Exclude = true)]
	public class wgProfitAndLoss_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns a new wgProfitAndLoss with every figure at 0.0.
		/// </summary>
		public override object CreateInstance()
		{
			return new wgProfitAndLoss();
		}
	}
}
