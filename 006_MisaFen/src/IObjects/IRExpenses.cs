using System.Runtime.Serialization;
using System.ServiceModel;

namespace MisaFen.IObjects
{
	/// <summary>
	/// Class which represents and intervention expense
	/// </summary>
	[DataContract(Name="IRExpenses", Namespace = "MisaFen.IObjects")]
    public class IRExpenses
	{
		#region Property

		/// <summary>
		/// Plain data contract with no change notifications. Each member is serialized under its
		/// property name.
		/// </summary>
		private string _pkId;
		/// <summary>
		/// Identifier of the expense
		/// </summary>
		[DataMember]
		public string PkId
		{
			get { return _pkId; }
			set { _pkId = value; }
		} //string PkId

		private string _idPerson;
		/// <summary>
		/// Person identifier
		/// </summary>
		[DataMember]
		public string Id_Person
		{
			get { return _idPerson; }
			set { _idPerson = value; }
		} //string Id_Person

		private string _idPExpenses;
		/// <summary>
		/// Person expenses order identifier
		/// </summary>
		[DataMember]
		public string ID_P_Expenses
		{
			get { return _idPExpenses; }
			set { _idPExpenses = value; }
		} //string ID_P_Expenses

		/// <summary>
		/// A day that is never set stays DateTime.MinValue.
		/// </summary>
		private System.DateTime _day;
		/// <summary>
		/// Work day
		/// </summary>
		[DataMember]
		public System.DateTime Day
		{
			get { return _day; }
			set { _day = value; }
		} //System.DateTime Day

		/// <summary>
		/// The property name is the serialized member name, so renaming Amout changes the contract
		/// seen by the other side.
		/// </summary>
		private float _amout;
		/// <summary>
		/// Amount
		/// </summary>
		[DataMember]
		public float Amout
		{
			get { return _amout; }
			set { _amout = value; }
		} //float Amout

		private byte _manual;
		/// <summary>
		/// Manual
		/// </summary>
		[DataMember]
		public byte Manual
		{
			get { return _manual; }
			set { _manual = value; }
		} //byte Manual

		/// <summary>
		/// State and Type are plain integers, and nothing here restricts their range.
		/// </summary>
		private int _depPState;
		/// <summary>
		/// State of the expense
		/// </summary>
		[DataMember]
		public int State
		{
			get { return _depPState; }
			set { _depPState = value; }
		} //int State

		private int _depPType;
		/// <summary>
		/// Expense type
		/// </summary>
		[DataMember]
		public int Type
		{
			get { return _depPType; }
			set { _depPType = value; }
		} //int Type

		private string _code;
		/// <summary>
		/// Expense code
		/// </summary>
		[DataMember]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		} //string Code

		private string _idFEnterprise;
		/// <summary>
		/// Intervention identifier
		/// </summary>
		[DataMember]
		public string ID_F_Enterprise
		{
			get { return _idFEnterprise; }
			set { _idFEnterprise = value; }
		} //string ID_F_Enterprise

	#endregion //Property

}
}
