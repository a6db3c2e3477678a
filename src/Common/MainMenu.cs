/*
 * Holds named constants for the main menu: each nested struct stands for one menu or menu item and
 * gives its Name string, an Order position and a Group number. All top-level menus use group 0 and
 * are ordered File 0, Operations 1, Edit 2, Reporting 3, Other 5, Windows 6, Help 10. Items within
 * a menu have their own Order and Group numbers. Declaration order is alphabetical and says
 * nothing about position, and nothing here checks that two items don't share an Order.
 */
namespace Telbebex.Accounting.Core.Common
{
	
	/// <summary>
	/// The values are compile-time constants reached by nested path, such as
	/// MainMenu.File.Exit.Name, and are copied into each calling assembly when it is compiled, so
	/// changing one requires rebuilding its callers.
	/// </summary>
	public class MainMenu
	{
		#region Nested Types

		/// <summary>
		/// Edit items in Order: AccountingsList 0 in group 0, MyCompany 1 and Companies 2 in group
		/// 1, Currencies 3 in group 2.
		/// </summary>
		public struct Edit
		{
			public const string Name = "mnuEdit";
			public const int Order = 2;
			public const int Group = 0;

			public struct AccountingsList
			{
				public const string Name = "mnuOperationsAccountingsList";
				public const int Group = 0;
				public const int Order = 0;
			}

			public struct Companies
			{
				public const string Name = "mnuEditCompanies";
				public const int Order = 2;
				public const int Group = 1;
			}

			public struct Currencies
			{
				public const string Name = "mnuEditCurrencies";
				public const int Order = 3;
				public const int Group = 2;
			}

			public struct MyCompany
			{
				public const string Name = "mnuEditMyCompany";
				public const int Order = 1;
				public const int Group = 1;
			}
		}

		/// <summary>
		/// File items: NewCompany 0 and ChooseCompany 1 in group 0, ActiveCompany 2 and Exit 3 in
		/// group 1.
		/// </summary>
		public struct File
		{
			public const string Name = "mnuFile";
			public const int Order = 0;
			public const int Group = 0;

			public struct ActiveCompany
			{
				public const string Name = "mnuFileActiveCompany";
				public const int Group = 1;
				public const int Order = 2;
			}

			public struct ChooseCompany
			{
				public const string Name = "mnuFileChooseCompany";
				public const int Group = 0;
				public const int Order = 1;
			}

			public struct Exit
			{
				public const string Name = "mnuFileExit";
				public const int Group = 1;
				public const int Order = 3;
			}

			public struct NewCompany
			{
				public const string Name = "mnuFileNewCompany";
				public const int Group = 0;
				public const int Order = 0;
			}
		}

		/// <summary>
		/// Help items all share group 10 and run ApplicationLog 0, Service 1, About 2.
		/// </summary>
		public struct Help
		{
			public const string Name = "mnuHelp";
			public const int Order = 10;
			public const int Group = 0;

			public struct About
			{
				public const string Name = "mnuHelpAbout";
				public const int Order = 2;
				public const int Group = 10;
			}

			public struct ApplicationLog
			{
				public const string Name = "mnuHelpApplicationLog";
				public const int Group = 10;
				public const int Order = 0;
			}

			public struct Service
			{
				public const string Name = "mnuHelpService";
				public const int Group = 10;
				public const int Order = 1;
			}
		}

		/// <summary>
		/// Operations items fill Orders 0 to 8 with no gaps. Group 0 holds Accounting, Payments,
		/// Templates and Reevaluation (0 to 3), group 1 holds Depreciations and AccountingRequests
		/// (4, 5), group 2 holds the two chart-of-accounts items (6, 7), and group 3 holds
		/// ChangeActiveFinancialYear (8).
		/// </summary>
		public struct Operations
		{
			public const string Name = "mnuOperations";
			public const int Order = 1;
			public const int Group = 0;

			public struct Accounting
			{
				public const string Name = "mnuOperationsAccounting";
				public const int Group = 0;
				public const int Order = 0;
			}

			public struct AccountingRequests
			{
				public const string Name = "mnuOperationsAccountingRequests";
				public const int Group = 1;
				public const int Order = 5;
			}

			public struct ChangeActiveFinancialYear
			{
				public const string Name = "mnuOperationsChangeActiveFinancialYear";
				public const int Group = 3;
				public const int Order = 8;
			}

			public struct ChartOfAccountsSelection
			{
				public const string Name = "mnuOperationsChartOfAccountsSelection";
				public const int Group = 2;
				public const int Order = 6;
			}

			public struct Depreciations
			{
				public const string Name = "mnuDepreciations";
				public const int Group = 1;
				public const int Order = 4;
			}

			public struct IndividualChartOfAccounts
			{
				public const string Name = "mnuOperationsIndividualChartOfAccounts";
				public const int Group = 2;
				public const int Order = 7;
			}

			public struct Payments
			{
				public const string Name = "mnuOperationsPayments";
				public const int Group = 0;
				public const int Order = 1;
			}

			public struct Reevaluation
			{
				public const string Name = "mnuOperationsReevaluation";
				public const int Group = 0;
				public const int Order = 3;
			}

			public struct Templates
			{
				public const string Name = "mnuOperationsTemplates";
				public const int Group = 0;
				public const int Order = 2;
			}
		}

		/// <summary>
		/// The only Other item, Settings, has Order 0 but group 3.
		/// </summary>
		public struct Other
		{
			public const string Name = "mnuOther";
			public const int Order = 5;
			public const int Group = 0;

			public struct Settings
			{
				public const string Name = "mnuOtherSettings";
				public const int Group = 3;
				public const int Order = 0;
			}
		}

		/// <summary>
		/// Reporting items fill Orders 0 to 10: PartnersDebtReport in group 0, the turnover,
		/// chronological and analytical reports in group 1 (1 to 3), VATDiary in group 2 (4),
		/// GeneralLedger and FinancialReports in group 3 (5, 6), and the four depreciation and
		/// asset items in group 4 (7 to 10).
		/// </summary>
		public struct Reporting
		{
			public const string Name = "mnuReporting";
			public const int Order = 3;
			public const int Group = 0;

			public struct AnalyticalReport
			{
				public const string Name = "mnuAnalyticalReport";
				public const int Group = 1;
				public const int Order = 3;
			}

			public struct AssetsByCategories
			{
				public const string Name = "mnuAssetsByCategories";
				public const int Group = 4;
				public const int Order = 10;
			}
			
			public struct ChronologicalReport
			{
				public const string Name = "mnuChronologicalReport";
				public const int Group = 1;
				public const int Order = 2;
			}

			public struct DepreciationPlan
			{
				public const string Name = "mnuDepreciationPlan";
				public const int Group = 4;
				public const int Order = 9;
			}

			public struct FinancialReports
			{
				public const string Name = "mnuFinancialReports";
				public const int Group = 3;
				public const int Order = 6;
			}

			public struct GeneralLedger
			{
				public const string Name = "mnuGeneralLedger";
				public const int Group = 3;
				public const int Order = 5;
			}

			public struct InventoryBook
			{
				public const string Name = "mnuInventoryBook";
				public const int Group = 4;
				public const int Order = 8;
			}

			public struct MonthlyDepreciationQuotas
			{
				public const string Name = "mnuMonthlyDepreciationQuotas";
				public const int Group = 4;
				public const int Order = 7;
			}

			public struct PartnersDebtReport
			{
				public const string Name = "mnuPartnersDebtReport";
				public const int Group = 0;
				public const int Order = 0;
			}

			public struct TurnoverReport
			{
				public const string Name = "mnuTurnoverReport";
				public const int Group = 1;
				public const int Order = 1;
			}

			public struct VATDiary
			{
				public const string Name = "mnuVATDiary";
				public const int Group = 2;
				public const int Order = 4;
			}
		}

		/// <summary>
		/// Window items are all in group 0: CloseCurrent 0, CloseAllButCurrent 1, CloseAll 2.
		/// </summary>
		public struct Windows
		{
			public const string Name = "mnuWindows";
			public const int Order = 6;
			public const int Group = 0;

			public struct CloseAll
			{
				public const string Name = "mnuWindowsCloseAll";
				public const int Group = 0;
				public const int Order = 2;
			}

			public struct CloseAllButCurrent
			{
				public const string Name = "mnuWindowsCloseAllButCurrent";
				public const int Group = 0;
				public const int Order = 1;
			}

			public struct CloseCurrent
			{
				public const string Name = "mnuWindowsCloseCurrent";
				public const int Group = 0;
				public const int Order = 0;
			}
		}
		#endregion
	}
}
