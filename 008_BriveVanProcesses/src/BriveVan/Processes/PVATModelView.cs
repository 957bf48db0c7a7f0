using System;
using System.Collections.Generic;
using System.Linq;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    /// <summary>
    /// Taux de TVA de la base (P_VAT, P_VATRates) chargés avant un import de lignes de carburant, et calcul des montants
    /// d'une ligne (TTC, TVA, HT) qui manquent à partir du taux de la TVA par défaut en vigueur à la date de la prise.
    /// Les taux sont en pour cent.
    /// </summary>
    public class PVATModelView
    {
        #region Instance
        private static readonly PVATModelView _DefaultInstance = new PVATModelView();
        public static PVATModelView DefaultInstance
        {
            get { return _DefaultInstance; }
        }
        #endregion

        private List<IPVAT> _VATs = new List<IPVAT>();
        private List<IPVATRates> _VATRates = new List<IPVATRates>();

        public void InitViewModel(List<IPVAT> vats, List<IPVATRates> vatRates)
        {
            _VATs = vats ?? new List<IPVAT>();
            _VATRates = vatRates ?? new List<IPVATRates>();
        }

        /// <summary>
        /// Taux de la TVA par défaut en vigueur à la date donnée (le dernier dont la date d'effet est passée) ; 0 sans taux.
        /// </summary>
        private double GetDefaultRate(DateTime date)
        {
            IPVAT vat = _VATs.FirstOrDefault(v => v.DefaultValue);
            if (vat == null)
                return 0;
            IPVATRates rate = _VATRates.Where(r => r.ID_P_VAT == vat.PkId && r.EffectDate <= date).OrderByDescending(r => r.EffectDate).FirstOrDefault()
                              ?? _VATRates.FirstOrDefault(r => r.ID_P_VAT == vat.PkId && r.IsDefaultValue);
            return rate != null ? rate.Rate : 0;
        }

        /// <summary>
        /// Complète les montants de paiement de la ligne : HT et TVA depuis le TTC, ou TTC et TVA depuis le HT, ou la TVA
        /// depuis les deux ; rien sans taux.
        /// </summary>
        public void CalculFuelAmountTTC_HT(IFuelLine fuelLine)
        {
            if (fuelLine == null)
                return;
            double rate = GetDefaultRate(fuelLine.TakingTime);
            if (rate <= 0)
                return;
            if (fuelLine.PaymentAmount > 0 && fuelLine.PaymentWithoutVATAmount <= 0)
            {
                fuelLine.PaymentWithoutVATAmount = Math.Round(fuelLine.PaymentAmount / (1 + rate / 100), 3);
            }
            else if (fuelLine.PaymentWithoutVATAmount > 0 && fuelLine.PaymentAmount <= 0)
            {
                fuelLine.PaymentAmount = Math.Round(fuelLine.PaymentWithoutVATAmount * (1 + rate / 100), 3);
            }
            if (fuelLine.PaymentAmount > 0 && fuelLine.PaymentVATAmount <= 0)
            {
                fuelLine.PaymentVATAmount = Math.Round(fuelLine.PaymentAmount - fuelLine.PaymentWithoutVATAmount, 3);
            }
        }
    }
}
