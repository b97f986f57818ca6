/*
 * A templated WPF control that shows an angle label near the end of a line. OnApplyTemplate finds
 * its TextBlock part. After that, each change to StartPoint or EndPoint runs SetAngleText, which
 * moves instanceMargin beside EndPoint and copies the text block's size onto the control. Point
 * changes made before the template is applied are stored but move nothing. AngleValue is only
 * stored here; the control does not compute it.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace MarkupToPDF.Controls.Angle
{
    [TemplatePart(Name = PART_AngleText, Type = typeof(TextBlock))]

    public class AngleControl : Control
    {
        private const string PART_AngleText = "PART_AngleText";

        /// <summary>
        /// This stays null until OnApplyTemplate finds PART_AngleText, and PointValueChanged checks
        /// it before doing any layout.
        /// </summary>
        public TextBlock Base_AngleText = null;

        public AngleControl()
            : base()
        {
            // Makes WPF look up this control's template in a style keyed to AngleControl.
            this.DefaultStyleKey = typeof(AngleControl);
        }

        public static readonly DependencyProperty AngleValueProperty = DependencyProperty.Register("AngleValue",typeof(string),typeof(AngleControl), new PropertyMetadata(null));
        public static readonly DependencyProperty MarginValueProperty = DependencyProperty.Register("instanceMargin", typeof(Thickness), typeof(AngleControl), new PropertyMetadata(new Thickness()));

        public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(AngleControl), new PropertyMetadata(new Point(0, 0), new PropertyChangedCallback(PointValueChanged)));

        public static readonly DependencyProperty EndPointProperty = DependencyProperty.Register("EndPoint", typeof(Point), typeof(AngleControl), new PropertyMetadata(new Point(100,100), new PropertyChangedCallback(PointValueChanged)));

        
       static public void PointValueChanged(DependencyObject sender,DependencyPropertyChangedEventArgs e)
        {

            AngleControl angleControl = (AngleControl)sender;
            // Layout waits until the template part exists.
            if (e.OldValue != e.NewValue && angleControl.Base_AngleText != null)
            {
                angleControl.SetValue(e.Property, e.NewValue);
                angleControl.SetAngleText();
                
            }
        }




        public string AngleValue
        {
            get { return (string)GetValue(AngleValueProperty); }
            set { SetValue(AngleValueProperty, value); }
        }

        public Thickness instanceMargin
        {
            get { return (Thickness)GetValue(MarginValueProperty); }
            set { SetValue(MarginValueProperty, value); }
        }


        public Point EndPoint
        {
            set { SetValue(EndPointProperty, value); }
            get { return (Point)GetValue(EndPointProperty); }
        }

         public Point StartPoint
        {
            set { SetValue(StartPointProperty, value); }
            get { return (Point)GetValue(StartPointProperty); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Base_AngleText = this.GetTemplateChild(PART_AngleText) as TextBlock;
          
        }

        private void SetAngleText()
        {
            double width = Math.Abs(StartPoint.X - EndPoint.X);
            double height = Math.Abs(StartPoint.Y - EndPoint.Y);

       
            
            // A line that is wider than it is tall puts the label 30 to the right of EndPoint;
            // otherwise the label goes 30 to the left. For example, Start (0,0) and End (100,20)
            // give width 100 > height 20, so the margin is (130,20,0,0).
            if (width > height)
            {
                instanceMargin = new Thickness(EndPoint.X + 30, EndPoint.Y, 0, 0);
            }
            else
            {
                instanceMargin = new Thickness(EndPoint.X - 30, EndPoint.Y, 0, 0);
            }

            // Copies the text block's explicit size. If the template leaves that size unset, both
            // values are NaN and the control sizes itself automatically.
            this.Width = Base_AngleText.Width;
            this.Height = Base_AngleText.Height;

        }
    }
}
