namespace Drarafen.Utils.Common.Mvvm
{
	using System;
	using System.Windows.Input;

	/// <summary>
	/// Command that runs a view model method. WPF asks CanExecute again whenever the
	/// CommandManager suggests it, so the bound controls follow the view model's state.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	public class ViewModelCommand : ICommand
	{
		private readonly Action<object> m_execute;
		private readonly Predicate<object> m_canExecute;

		public ViewModelCommand( Action<object> execute, Predicate<object> canExecute )
		{
			this.m_execute = execute;
			this.m_canExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged
		{
			add { CommandManager.RequerySuggested += value; }
			remove { CommandManager.RequerySuggested -= value; }
		}

		public bool CanExecute( object parameter )
		{
			return this.m_canExecute( parameter );
		}

		public void Execute( object parameter )
		{
			this.m_execute( parameter );
		}
	}
}
