/*
 * Form showing a fixed calendar mock-up built by InitializeComponent; the one non-empty handler
 * copies a date event into the window title.
 */
using System;
using System.Windows.Forms;

namespace Elvotor.Controls
{
public partial class FPrototypeCalendar : Form
{
public FPrototypeCalendar()
{
InitializeComponent();
}

private void Form1_Load(object sender, EventArgs e)
{

}

private void pxCalendar1_StartDateChanged(object sender, PxCalendar.DateEventArgs e)
{
// DateTime.ToString() formats with the current culture.
this.Text = e.Date.ToString();
}

private void l_WeekYear4_Click(object sender, EventArgs e)
{

}

private void button14_Click(object sender, EventArgs e)
{

}

private void button1_Click(object sender, EventArgs e)
{

}
}
}
