/*
 * Shows a HideForm once, then prints its bounds after message processing.
 */
using System.Windows.Forms;
using SWF.UIComponent.Core;

using var form = new HideForm();
form.Show();
Application.DoEvents();
Console.WriteLine($"HideForm bounds: {form.Bounds}");
form.Close();
