/*
 * Column an accounting movement is recorded in, laid out in two contiguous blocks: income columns
 * 0 to 8 and expense columns 9 to 25, so the value alone tells which block applies.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum AccountMovementColumn
    {
        IncomeGoods = 0,              //amcIncomeGoods
        IncomeServices = 1,           //amcIncomeServices
        IncomeOtherTax = 2,           //amcIncomeOtherTax
        IncomeDeduction = 3,          //amcIncomeDeduction
        IncomeGrant = 4,              //amcIncomeGrant
        IncomeDeposit = 5,            //amcIncomeDeposit
        IncomeOtherNotTax = 6,        //amcIncomeOtherNotTax
        /// <summary>
        /// Each block has a transfer column followed by its VAT column: 7 and 8 for income, 23 and
        /// 24 for expense.
        /// </summary>
        TransferFrom = 7,             //amcTransferFrom
        IncomeVat = 8,                //amcIncomeVat
        /// <summary>
        /// The expense block starts here at 9.
        /// </summary>
        ExpenseMaterial = 9,          //amcCostsMaterial
        ExpenseGoods = 10,            //amcCostsGoods
        ExpenseMinorAssets = 11,      //amcCostsMinorAssets
        ExpenseWages = 12,            //amcCostsWages
        ExpenseWagesTax = 13,         //amcCostsWagesTax
        ExpenseSocial = 14,           //amcCostsSocial
        ExpenseHealth = 15,           //amcCostsHealth
        ExpenseOverhead = 16,         //amcCostsOverheadCosts
        ExpenseCapitalAssets = 17,    //amcCostsCapitalAssets
        ExpenseFund = 18,             //amcCostsFund
        ExpenseTax = 19,              //amcCostsTax
        ExpensePrivate = 20,          //amcCostsPrivate
        ExpenseGift = 21,             //amcCostsGift
        ExpenseOtherNotTax = 22,      //amcCostsOtherNotTax
        TransferTo = 23,              //amcTransferTo
        ExpenseVat = 24,              //amcCostsVat
        /// <summary>
        /// Sits after ExpenseVat, so treating 24 as the last expense column would miss this value.
        /// </summary>
        ExpenseInsurenceNotTax = 25,  //amcCostsInsurenceNotTax
    }
}
