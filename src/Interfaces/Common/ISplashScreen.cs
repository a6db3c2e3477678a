using System;

namespace Telbebex.Accounting.Core.Interfaces.Common
{
	/// <summary>
	///  Интерфейс на обект, контролиращ Splash-screen-а
	/// </summary>
	public interface ISplashScreen : IDisposable
	{
		/// <summary>
		///  Добавя в дъното на текста на Splash-а различни съобщения
		/// </summary>
		string Message { get; set; }
		/// <summary>
		/// Когато е вярно, позволява във формата Splash да се добавят потребителски съобщения.
		/// Ако е false - потребителски съобщения не се добавят.
		/// </summary>
		bool IsMessageChanged { get; set; }
		/// <summary>
		///  Задава съобщението на Splash-а.
		/// </summary>
		/// <param name="message">Текст на съобщението</param>
		void SetMessage(string message);
	}
}
