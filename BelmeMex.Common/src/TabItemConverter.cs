/*
 * WPF converter that turns a view-model Type or a ViewModelTab into a view. The view comes from
 * the host's TabService. Null converts to UnsetValue, any other value throws, and converting back
 * is not supported.
 */
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm;
using BelmeMex.Common.Services;
using BelmeMex.Framework.Models;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace BelmeMex.Common;

[ValueConversion(typeof(Type), typeof(UserControl))]
public class TabItemConverter : IValueConverter
{
	/// <summary>
	/// Shared instance, so bindings can use it without creating a new converter each time.
	/// </summary>
	public static readonly TabItemConverter Instance = new();
	public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	{
		if (value is Type type)
		{
			// Assumes the running application is a TorvevelGenericHostApplication; the cast throws
			// otherwise.
			return (((TorvevelGenericHostApplication)TorvevelMvvmApplication.Current).Host.Services.GetService<TabService>()).GetView(type);
		}
		else if (value is ViewModelTab vmTab)
		{
			// A ViewModelTab also passes its parameter along with its view-model type when the
			// view is created.
			return ((TorvevelGenericHostApplication)TorvevelMvvmApplication.Current).Host.Services.GetService<TabService>().GetView(vmTab.ViewModelType, vmTab.Parameter);
		}
		else if (value == null)
		{
			return DependencyProperty.UnsetValue;
		}
		else
		{
			// Input that is neither a Type, a ViewModelTab nor null is rejected with an exception.
			throw new Exception();
		}
	}

	public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
	{
		throw new NotSupportedException();
	}
}
