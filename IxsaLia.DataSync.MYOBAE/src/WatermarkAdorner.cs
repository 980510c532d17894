/*
 * Draws half-transparent watermark content over a control and lets all input pass through to the
 * control. One ContentPresenter is the adorner's only visual child. It is offset by the control's
 * left and top margin plus padding, and centered for item lists other than combo boxes. It is
 * measured against the control's rendered size, and its visibility follows the adorned element's
 * IsVisible.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Data;

namespace IxsaLia.DataSync.MYOBAE
{
    /// <summary>
    /// Helper class to produce a watermark for a UI control.
    /// </summary>
	internal class WatermarkAdorner : Adorner
	{
		private readonly ContentPresenter contentPresenter;

		public WatermarkAdorner(UIElement adornedElement, object watermark)
			: base(adornedElement)
		{
			IsHitTestVisible = false;

			contentPresenter = new ContentPresenter();
			contentPresenter.Content = watermark;
			contentPresenter.Opacity = 0.5;
			contentPresenter.Margin = new Thickness(Control.Margin.Left + Control.Padding.Left, Control.Margin.Top + Control.Padding.Top, 0, 0);

			if (Control is ItemsControl && !(Control is ComboBox))
			{
				contentPresenter.VerticalAlignment = VerticalAlignment.Center;
				contentPresenter.HorizontalAlignment = HorizontalAlignment.Center;
			}

			// Hide the control adorner when the adorned element is hidden
			Binding binding = new Binding("IsVisible");
			binding.Source = adornedElement;
			binding.Converter = new BooleanToVisibilityConverter();
			SetBinding(VisibilityProperty, binding);
		}

		protected override int VisualChildrenCount 
        {
            get { return 1; } 
        }

		private Control Control
		{
			// The adorned element must be a Control; any other UIElement makes this cast throw,
			// which already happens in the constructor.
			get { return (Control)AdornedElement; }
		}

		protected override Visual GetVisualChild(int index)
		{
			return contentPresenter;
		}

		protected override Size MeasureOverride(Size constraint)
		{
			contentPresenter.Measure(Control.RenderSize);
			return Control.RenderSize;
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			contentPresenter.Arrange(new Rect(finalSize));
			return finalSize;
		}
	}
}
