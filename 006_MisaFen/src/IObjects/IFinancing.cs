/*
 * Holds the financing data of one vehicle purchase or rental as a data contract and keeps the loan
 * schedule consistent while it is edited. Setting BorrowedAmount or MonthlyNumber recomputes
 * MonthAmount as their quotient rounded to cents. Setting FirstMonthDate or MonthlyNumber
 * recomputes LastMonthDate, with DateTime.MinValue meaning a date not yet set. MonthAmount,
 * LastMonthDate and LastMonthDateRent raise PropertyChanged so bound views see the derived values,
 * while other properties raise nothing. ControlFields clamps negative values of three members to
 * zero across a whole list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.ComponentModel;

namespace MisaFen.IObjects
{
   /// <summary>
   /// Describe a financing for purchase or rent of a car
   /// </summary>
    [DataContract(Namespace="MisaFen.IObjects", Name="IFinancing")]
    public class IFinancing : INotifyPropertyChanged
    {
      #region Fields
      string id_pk;
      double purchasePrice;
      bool bhaveCredit;
      /// <summary>
      /// These explicit zero initializers equal the type defaults; DataContractSerializer skips
      /// them when it rebuilds an instance, but the starting values are the same.
      /// </summary>
      double borrowedAmt = 0;
      double interestRate;
      int monthlyNb = 0;
      double monthlyAmt = 0;
      /// <summary>
      /// DateTime.MinValue is the not-set marker that the FirstMonthDate and MonthlyNumber setters
      /// test before deriving LastMonthDate.
      /// </summary>
      DateTime firstMtDate = DateTime.MinValue;
      DateTime lastMtDate = DateTime.MinValue;
      string rentalContractNumber;
      string id_third;
      int initialOdoKm;
      double residualValue;
      int tireNumber;
      double tireBalance;
      bool bEachMonthAutoAddExpend;
      int monthDayAddExpend;
      double rentalMonthAmt;
      int compensationKm;
      double additionalCostKm;
      double contributionAmt;
      DateTime firstMtDateRent = DateTime.MinValue;
      DateTime lastMtDateRent = DateTime.MinValue;
      DateTime auditStamp;
      double resaleValue;
      double consumablesValue;
      int lifeDurationNbMonths;
      #endregion         
      #region Properties
      [DataMember]
      public string PkId
      {
         get { return id_pk; }
         set { id_pk = value; }
      }
      [DataMember]
      public double PurchasePrice
      {
         get { return purchasePrice; }
         set { purchasePrice = value; }
      }
      [DataMember]
      public bool HaveCredit
      {
         get { return bhaveCredit; }
         set { bhaveCredit = value; }
      }
      /// <summary>
      /// Setting the amount also sets MonthAmount when MonthlyNumber is positive, by plain division
      /// with no use of YearRate: 1000 over 3 months gives 333.33, and 10.25 over 2 gives the
      /// midpoint 5.125, which ToEven rounds to 5.12.
      /// </summary>
      [DataMember]
      public double BorrowedAmount
      {
         get { return borrowedAmt; }
         set 
         { 
            borrowedAmt = value;
            // While MonthlyNumber is still zero the division is skipped, so MonthAmount keeps its
            // old value until a positive count is set.
            if (MonthlyNumber > 0)
            {
               MonthAmount = Math.Round(value/MonthlyNumber,2,MidpointRounding.ToEven);
            }
         }
      }
      [DataMember]
      public double YearRate
      {
         get { return interestRate; }
         set { interestRate = value; }
      }
      /// <summary>
      /// A positive count recomputes MonthAmount from the current BorrowedAmount and, when
      /// FirstMonthDate is set, LastMonthDate; zero or a negative count is stored but changes
      /// nothing else. With DataContractSerializer's default alphabetical member order,
      /// MonthlyNumber is read after BorrowedAmount, FirstMonthDate, LastMonthDate and MonthAmount,
      /// so this setter recomputes the last two from values already read.
      /// </summary>
      [DataMember]
      public int MonthlyNumber
      {
         get { return monthlyNb; }
         set 
         { 
            monthlyNb = value;
            if (value > 0)
            {
               MonthAmount = Math.Round(BorrowedAmount / value,2,MidpointRounding.ToEven);
               if (FirstMonthDate.CompareTo(DateTime.MinValue) > 0)
               {
                  // The first payment counts as month one, so 12 payments give AddMonths(11);
                  // AddMonths clamps the day, so a start on the 31st can end on an earlier day in
                  // a shorter month.
                  LastMonthDate = FirstMonthDate.AddMonths(value-1);
               }
            }
         }
      }
      /// <summary>
      /// MonthAmount can be set directly, but a later change of BorrowedAmount or MonthlyNumber
      /// overwrites it.
      /// </summary>
      [DataMember]
      public double MonthAmount
      {
         get { return monthlyAmt; }
         set 
         { 
            monthlyAmt = value;

            // The null check skips notification when nothing is subscribed, which is also the
            // state right after deserialization.
            if( PropertyChanged != null )
            {
               PropertyChanged( this, new PropertyChangedEventArgs("MonthAmount") );
            }
         }
      }
      [DataMember]
      public DateTime FirstMonthDate
      {
         get { return firstMtDate; }
         set 
         { 
            firstMtDate = value;
            // Setting MinValue, or any date while MonthlyNumber is zero, leaves LastMonthDate as
            // it was.
            if (value.CompareTo(DateTime.MinValue) > 0 && MonthlyNumber > 0)
            {
               LastMonthDate = value.AddMonths(MonthlyNumber-1);
            }
         }
      }
      [DataMember]
      public DateTime LastMonthDate
      {
         get { return lastMtDate; }
         set 
         { 
            lastMtDate = value;

            if( PropertyChanged != null )
            {
               PropertyChanged( this, new PropertyChangedEventArgs("LastMonthDate") );
            }
         }
      }
      [DataMember]
      public string RentalContractNumber
      {
         get { return rentalContractNumber; }
         set { rentalContractNumber = value; }
      }
      [DataMember]
      public string ID_Third
      {
         get { return id_third; }
         set { id_third = value; }
      }
      [DataMember]
      public int InitialOdometerKm
      {
         get { return initialOdoKm; }
         set { initialOdoKm = value; }
      }
      [DataMember]
      public double ResidualValue
      {
         get { return residualValue; }
         set { residualValue = value; }
      }
      [DataMember]
      public int TireNumber
      {
         get { return tireNumber; }
         set { tireNumber = value; }
      }
      [DataMember]
      public double TireBalance
      {
         get { return tireBalance; }
         set { tireBalance = value; }
      }
      [DataMember]
      public bool EachMonthAutoAddExpenditure
      {
         get { return bEachMonthAutoAddExpend; }
         set { bEachMonthAutoAddExpend = value; }
      }
      [DataMember]
      public int MonthDayAddExpenditure
      {
         get { return monthDayAddExpend; }
         set { monthDayAddExpend = value; }
      }
      [DataMember]
      public double RentalMonthAmount
      {
         get { return rentalMonthAmt; }
         set { rentalMonthAmt = value; }
      }
      [DataMember]
      public int CompensationKm
      {
         get { return compensationKm; }
         set { compensationKm = value; }
      }
      [DataMember]
      public double AdditionalCostKm
      {
         get { return additionalCostKm; }
         set { additionalCostKm = value; }
      }
      [DataMember]
      public double ContributionAmount
      {
         get { return contributionAmt; }
         set { contributionAmt = value; }
      }
      /// <summary>
      /// Unlike FirstMonthDate, the rental start date derives nothing; LastMonthDateRent changes
      /// only through its own setter.
      /// </summary>
      [DataMember]
      public DateTime FirstMonthDateRent
      {
         get { return firstMtDateRent; }
         set 
         { 
            firstMtDateRent = value;
         }
      }
      [DataMember]
      public DateTime LastMonthDateRent
      {
         get { return lastMtDateRent; }
         set 
         { 
            lastMtDateRent = value;

            if( PropertyChanged != null )
            {
               PropertyChanged( this, new PropertyChangedEventArgs("LastMonthDateRent") );
            }
         }
      }
      [DataMember]
      public DateTime AuditTimeStamp
      {
         get { return auditStamp; }
         set { auditStamp = value; }
      }
      [DataMember]
      public double ResaleValue
      {
         get { return resaleValue; }
         set { resaleValue = value; }
      }
      [DataMember]
      public double InitialConsumablesValue
      {
         get { return consumablesValue; }
         set { consumablesValue = value; }
      }
      [DataMember]
      public int LifeDurationNbMonths
      {
         get { return lifeDurationNbMonths; }
         set { lifeDurationNbMonths = value; }
      }
      #endregion
      #region INotifyPropertyChanged et ObservableCollection

      /// <summary>
      /// Raised only by the MonthAmount, LastMonthDate and LastMonthDateRent setters, each passing
      /// its own property name.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;
      #endregion INotifyPropertyChanged et ObservableCollection
      /// <summary>
      /// Méthode de contrôle des champs de la liste des IFinancing pour la validation
      /// </summary>
      /// <param name="listIFinancing"></param>
      public static void ControlFields(List<IFinancing> listIFinancing)
      {
         // A null or empty list is left untouched.
         if (listIFinancing != null && listIFinancing.Count > 0)
         {
            // Items are changed in place; a null element would throw when its properties are read.
            listIFinancing.ForEach(delegate(IFinancing iFinancing)
            {
               // Only negative values actually change, since zero is rewritten as zero; a NaN
               // fails the <= test and is kept.
               if (iFinancing.ResaleValue <= 0d)
                  iFinancing.ResaleValue = 0d;
               if (iFinancing.InitialConsumablesValue <= 0d)
                  iFinancing.InitialConsumablesValue = 0d;
               // The count follows the same rule, so -6 becomes 0 and 36 stays 36.
               if (iFinancing.LifeDurationNbMonths <= 0)
                  iFinancing.LifeDurationNbMonths = 0;
            });
         }
      }
    }
}
