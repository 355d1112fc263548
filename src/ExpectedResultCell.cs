using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace IxvoRio.SipuraDialPlanManager
{
    /// <summary>
    ///   Expected result cell of the test-number grid. Mono's combo box cell shows and parses the
    ///   stored ID, not the result that it stands for; this cell maps the two through its
    ///   ExpectedResults table, as the .NET cell does.
    /// </summary>
    public class ExpectedResultCell : DataGridViewComboBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            DataRow result = value is int ? ((DataTable) DataSource).Rows.Find(value) : null;
            return result != null ? result[DisplayMember] : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }


        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            foreach (DataRow result in ((DataTable) DataSource).Rows)
            {
                if (Equals(result[DisplayMember], formattedValue))
                {
                    return result[ValueMember];
                }
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
