namespace SyteVio.G4Client.DBManager.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SyteVio.G4Client.DBManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string ButtonStep1PaymentOptions
        {
            get { return ResourceManager.GetString("ButtonStep1PaymentOptions", resourceCulture); }
        }

        internal static string ButtonStep2CreateTransaction
        {
            get { return ResourceManager.GetString("ButtonStep2CreateTransaction", resourceCulture); }
        }

        internal static string DateValueIgnoreYear
        {
            get { return ResourceManager.GetString("DateValueIgnoreYear", resourceCulture); }
        }

        internal static string DateValueLast30Days
        {
            get { return ResourceManager.GetString("DateValueLast30Days", resourceCulture); }
        }

        internal static string DateValueLast60Days
        {
            get { return ResourceManager.GetString("DateValueLast60Days", resourceCulture); }
        }

        internal static string DateValueLast90Days
        {
            get { return ResourceManager.GetString("DateValueLast90Days", resourceCulture); }
        }

        internal static string DateValueLastMonth
        {
            get { return ResourceManager.GetString("DateValueLastMonth", resourceCulture); }
        }

        internal static string DateValueLastNDays
        {
            get { return ResourceManager.GetString("DateValueLastNDays", resourceCulture); }
        }

        internal static string DateValueLastNHours
        {
            get { return ResourceManager.GetString("DateValueLastNHours", resourceCulture); }
        }

        internal static string DateValueLastNMonths
        {
            get { return ResourceManager.GetString("DateValueLastNMonths", resourceCulture); }
        }

        internal static string DateValueLastNNMinutes
        {
            get { return ResourceManager.GetString("DateValueLastNNMinutes", resourceCulture); }
        }

        internal static string DateValueLastNWeeks
        {
            get { return ResourceManager.GetString("DateValueLastNWeeks", resourceCulture); }
        }

        internal static string DateValueLastNYears
        {
            get { return ResourceManager.GetString("DateValueLastNYears", resourceCulture); }
        }

        internal static string DateValueLastWeek
        {
            get { return ResourceManager.GetString("DateValueLastWeek", resourceCulture); }
        }

        internal static string DateValueNext30Days
        {
            get { return ResourceManager.GetString("DateValueNext30Days", resourceCulture); }
        }

        internal static string DateValueNext60Days
        {
            get { return ResourceManager.GetString("DateValueNext60Days", resourceCulture); }
        }

        internal static string DateValueNext90Days
        {
            get { return ResourceManager.GetString("DateValueNext90Days", resourceCulture); }
        }

        internal static string DateValueNextMonth
        {
            get { return ResourceManager.GetString("DateValueNextMonth", resourceCulture); }
        }

        internal static string DateValueNextWeek
        {
            get { return ResourceManager.GetString("DateValueNextWeek", resourceCulture); }
        }

        internal static string DateValueThisMonth
        {
            get { return ResourceManager.GetString("DateValueThisMonth", resourceCulture); }
        }

        internal static string DateValueThisWeek
        {
            get { return ResourceManager.GetString("DateValueThisWeek", resourceCulture); }
        }

        internal static string DateValueToday
        {
            get { return ResourceManager.GetString("DateValueToday", resourceCulture); }
        }

        internal static string DateValueTomorrow
        {
            get { return ResourceManager.GetString("DateValueTomorrow", resourceCulture); }
        }

        internal static string DateValueYesterday
        {
            get { return ResourceManager.GetString("DateValueYesterday", resourceCulture); }
        }

        internal static string LabelFirstPayment
        {
            get { return ResourceManager.GetString("LabelFirstPayment", resourceCulture); }
        }

        internal static string LabelLastPayment
        {
            get { return ResourceManager.GetString("LabelLastPayment", resourceCulture); }
        }

        internal static string masCheckPaymentFailedtoReturn
        {
            get { return ResourceManager.GetString("masCheckPaymentFailedtoReturn", resourceCulture); }
        }

        internal static string MsgBillingAccountSetupErrorMessage
        {
            get { return ResourceManager.GetString("MsgBillingAccountSetupErrorMessage", resourceCulture); }
        }

        internal static string msgCheckPaymentReturnedSuccessfully
        {
            get { return ResourceManager.GetString("msgCheckPaymentReturnedSuccessfully", resourceCulture); }
        }

        internal static string msgObjectIsDeleted
        {
            get { return ResourceManager.GetString("msgObjectIsDeleted", resourceCulture); }
        }

        internal static string msgPaymentChargedBackSuccessfully
        {
            get { return ResourceManager.GetString("msgPaymentChargedBackSuccessfully", resourceCulture); }
        }

        internal static string msgPaymentFailedToChargeBack
        {
            get { return ResourceManager.GetString("msgPaymentFailedToChargeBack", resourceCulture); }
        }

        internal static string msgPaymentFailedToRefund
        {
            get { return ResourceManager.GetString("msgPaymentFailedToRefund", resourceCulture); }
        }

        internal static string msgPaymentRefundedSuccessfully
        {
            get { return ResourceManager.GetString("msgPaymentRefundedSuccessfully", resourceCulture); }
        }

        internal static string msgWrongFormula
        {
            get { return ResourceManager.GetString("msgWrongFormula", resourceCulture); }
        }

        internal static string msgWrongFormulaField
        {
            get { return ResourceManager.GetString("msgWrongFormulaField", resourceCulture); }
        }

        internal static string SubjectPassword
        {
            get { return ResourceManager.GetString("SubjectPassword", resourceCulture); }
        }
    }
}
