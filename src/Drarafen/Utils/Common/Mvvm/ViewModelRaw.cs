namespace Drarafen.Utils.Common.Mvvm
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Base of the view models: raises PropertyChanged for the properties that change.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	public abstract class ViewModelRaw : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged( string propertyName )
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ( handler != null )
			{
				handler( this, new PropertyChangedEventArgs( propertyName ) );
			}
		}

		/// <summary>
		/// Stores value, or defaultValue when value is null, and tells the bindings when the stored
		/// value changes.
		/// </summary>
		protected void SetPropertyValue<T>( ref T field, T value, T defaultValue, [CallerMemberName] string propertyName = null )
		{
			T newValue = ( value == null ) ? defaultValue : value;

			if ( !EqualityComparer<T>.Default.Equals( field, newValue ) )
			{
				field = newValue;
				this.NotifyPropertyChanged( propertyName );
			}
		}
	}
}
