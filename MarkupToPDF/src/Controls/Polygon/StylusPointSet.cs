/*
 * Holds a list of points and raises PropertyChanged when the whole list is replaced; adding or
 * removing points raises nothing. The constructor starts it with an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace MarkupToPDF.Controls.Polygon
{
	public class StylusPointSet :INotifyPropertyChanged 
	{
		public List<Point> _pointSet;

		public StylusPointSet()
		{
			if (pointSet == null) pointSet = new List<Point>();
		}

		public List<Point> pointSet
		{
			get
			{
				return _pointSet;
			}

			set
			{
				_pointSet = value;
				OnPropertyChanged("pointSet");
			}
		}

		private void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
