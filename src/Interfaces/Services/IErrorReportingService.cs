/*
 * Reports a given exception, or starts reporting an error or proposal with no exception argument.
 */
using System;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IErrorReportingService
	{
		void ReportError(Exception ex);

		void ReportErrorOrProposal();
	}
}
