/*
 * Recomputes the loaded audit's scores inside the shared AuditData.Data tables. Recalculate runs
 * four steps in a fixed order: item points are derived from the three check results, then category
 * text and detail rows are rebuilt from those results, then each category is judged against its
 * pass rate, and last the overall rate and verdict are written to the summary row. Each step reads
 * columns that an earlier step rewrote, so running them in another order would score against stale
 * values. Rows are found with DataTable.Select filters built from StringTable fragments and the
 * current company and audit ids.
 */
using System;
using System.Collections;
using System.Data;
using App.Strings;

namespace App.Scoring
{
    /// <summary>
    /// Static entry point for rescoring the loaded audit. All state is read from and written back
    /// into AuditData.Data.
    /// </summary>
    internal class ScoreCalculator
    {
        /// <summary>点数・判定の再計算</summary>
        public static void Recalculate()
        {
            //各項目の点数を計算
            ScoreCalculator.opCalculationBeforeResult();
            //各大項目の判定文言を作成
            ScoreCalculator.opSetJudgementText();
            //各大項目の判定
            Boolean blnRetVal = ScoreCalculator.opCalculationResult();
            //総合点を計算
            ScoreCalculator.opCalculationTotalResult(blnRetVal);
        }

        /// <summary>各項目の点数を計算する</summary>
        private static void opCalculationBeforeResult()
        {
            // Walks every item row in the table with no company or audit filter, and rewrites each
            // row's three check results and its point.
            foreach (DataRow dr in AuditData.Data.Tables[StringTable.CachedText20()].Rows)
            {
                String strMethods = dr[StringTable.CachedText94()].ToString();
                Int32 intDocumentationResult = 0;
                Int32 intBeforeDocumentationResult = 0;
                Int32 intObservationResult = 0;
                Int32 intBeforeObservationResult = 0;
                Int32 intInterviewResult = 0;
                Int32 intBeforeInterviewResult = 0;
                // TryParse leaves 0 when a cell is empty or is not an integer, so such a result
                // counts as 0.
                Int32.TryParse(dr[StringTable.CachedText98()].ToString(), out intDocumentationResult);
                Int32.TryParse(dr[StringTable.CachedText104()].ToString(), out intObservationResult);
                Int32.TryParse(dr[StringTable.CachedText106()].ToString(), out intInterviewResult);
                // When the matching flag column equals CachedText39, the result becomes 1 whatever
                // the cell held, and that 1 is also what gets written back below.
                if (dr[StringTable.CachedText277()].ToString() == StringTable.CachedText39())
                {
                    intDocumentationResult = 1;
                }
                if (dr[StringTable.CachedText278()].ToString() == StringTable.CachedText39())
                {
                    intObservationResult = 1;
                }
                if (dr[StringTable.CachedText279()].ToString() == StringTable.CachedText39())
                {
                    intInterviewResult = 1;
                }

                // The raw values, which may exceed 1, feed the summed scoring branch and the
                // write-back. The copies below are clamped so that each check adds at most 1 to
                // the count compared against intRequired.
                intBeforeDocumentationResult = intDocumentationResult;
                intBeforeObservationResult = intObservationResult;
                intBeforeInterviewResult = intInterviewResult;
                // A value above 1 counts as 0 here, not 1, so only an exact 1 counts toward the
                // required number of checks; values of 0 or below pass through unchanged.
                if (intDocumentationResult > 1)
                {
                    intDocumentationResult = 0;
                }
                if (intObservationResult > 1)
                {
                    intObservationResult = 0;
                }
                if (intInterviewResult > 1)
                {
                    intInterviewResult = 0;
                }
                Int32 intPoint = 0;
                // Types containing CachedText280 are scored by summing the raw results of each
                // method whose CachedText281, 282 or 283 column is not CachedText39. Example: raw
                // results 2, 0 and 1, with the observation column equal to CachedText39, give 2 +
                // 1 = 3 points.
                if (strMethods.Contains(StringTable.CachedText280()))
                {
                    if (dr[StringTable.CachedText281()].ToString() != StringTable.CachedText39())
                    {
                        intPoint += intBeforeDocumentationResult;
                    }
                    if (dr[StringTable.CachedText282()].ToString() != StringTable.CachedText39())
                    {
                        intPoint += intBeforeObservationResult;
                    }
                    if (dr[StringTable.CachedText283()].ToString() != StringTable.CachedText39())
                    {
                        intPoint += intBeforeInterviewResult;
                    }
                }
                else
                {
                    //必要な判定数は種別の文字数から求める
                    Int32 intRequired = strMethods.PadLeft(3, ' ').Replace(StringTable.CachedText145(), StringTable.CachedText4()).Length;
                    // A type made only of markers would need zero checks, so at least one check is
                    // always required.
                    if (intRequired == 0) intRequired = 1;
                    // Scoring here is all or nothing: once the clamped results reach intRequired,
                    // the item earns its full allotment from CachedText112, otherwise 0. Example:
                    // intRequired 2 with results 1, 0, 1 sums to 2 and earns the full allotment;
                    // 1, 0, 0 earns 0.
                    if (intDocumentationResult + intObservationResult + intInterviewResult >= intRequired)
                    {
                        // If the allotment cell does not parse, intPoint stays 0 even when enough
                        // checks passed.
                        Int32.TryParse(dr[StringTable.CachedText112()].ToString(), out intPoint);
                    }
                }

                // The raw results, including any forced 1, replace the stored cells, so
                // opSetJudgementText and any later run see the normalised values. The clamped
                // copies are never stored.
                dr[StringTable.CachedText98()] = intBeforeDocumentationResult;
                dr[StringTable.CachedText104()] = intBeforeObservationResult;
                dr[StringTable.CachedText106()] = intBeforeInterviewResult;
                // This is the point that opCalculationResult and opCalculationTotalResult add up.
                dr[StringTable.CachedText103()] = intPoint;
            }
        }

        /// <summary>各大項目毎の判定を行う</summary>
        /// <returns>true:合格</returns>
        private static Boolean opCalculationResult()
        {
            // This flag starts true and can only turn false, so an audit with no category rows
            // passes.
            Boolean blnRetVal = true;

            // Each category row of the current company and audit is judged on its own, and its
            // verdict goes to its CachedText78 column.
            foreach (DataRow dr in AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText75()))
            {
                String strLargeClassification = dr[StringTable.CachedText76()].ToString();
                String strPassRate = dr[StringTable.CachedText91()].ToString();
                Int32 intPoint = 0;//対象項目の得点
                Int32 intTargetPoint = 0;//対象項目の配点
                Boolean blnResult = false;
                Boolean blnRequiredFailed = false;
                // Unlike intTargetPoint, this sums the allotment of every item in the category,
                // targeted or not, and it is the divisor of the pass-rate scaling below.
                Int32 intMaxPoint = 0;//全項目の配点

                // This selects the category's items for the current company and audit, sorted by
                // CachedText284; the sort order does not change the sums.
                foreach (DataRow dr_ in AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText92() + strLargeClassification + StringTable.CachedText54(), StringTable.CachedText284()))
                {
                    Int32 intItemPoint = 0;
                    Int32 intItemMaxPoint = 0;
                    Int32.TryParse(dr_[StringTable.CachedText103()].ToString(), out intItemPoint);
                    Int32.TryParse(dr_[StringTable.CachedText112()].ToString(), out intItemMaxPoint);
                    // Only items whose CachedText95 column equals CachedText39 count toward score
                    // and target; every other item adds only to intMaxPoint.
                    if (dr_[StringTable.CachedText95()].ToString() == StringTable.CachedText39())
                    {
                        intPoint += intItemPoint;
                        intTargetPoint += intItemMaxPoint;
                        // A targeted item whose CachedText102 column equals CachedText26 and that
                        // scores below its allotment fails the whole category, whatever the total.
                        if (dr_[StringTable.CachedText102()].ToString() == StringTable.CachedText26() && intItemPoint < intItemMaxPoint)
                        {
                            blnRequiredFailed = true;
                        }
                    }
                    intMaxPoint += intItemMaxPoint;
                }

                Single sngPassRate = 0f;
                // If the rate does not parse it stays 0, which makes intNeedPoint 0 for a nonzero
                // intMaxPoint, so the category then passes unless a marked item fell short.
                Single.TryParse(strPassRate, out sngPassRate);
                // The pass rate is scaled by the share of the total points that are targeted, then
                // rounded up. Example: target 8 of 10 points at rate 80 gives 8/10*80 = 64, so 64
                // points are needed. Multiplying before dividing keeps an exact need exact, so 15 of
                // 25 points at rate 25 needs 15, not 16.
                Int32 intNeedPoint = (Int32)Math.Ceiling((Double)intTargetPoint * sngPassRate / intMaxPoint);
                // A category with no targeted points passes outright, without the rate or the
                // marked-item check.
                if (intTargetPoint > 0)
                {
                    if (!blnRequiredFailed && intPoint >= intNeedPoint)
                    {
                        blnResult = true;
                    }
                }
                else
                {
                    blnResult = true;
                }
                if (!blnResult)
                {
                    blnRetVal = false;
                }
                // The verdict is stored as 0 or 1 through Convert.ToInt16 of the Boolean.
                dr[StringTable.CachedText78()] = Convert.ToInt16(blnResult);
            }
            // opCalculationTotalResult receives this value, and false makes the overall verdict
            // fail.
            return blnRetVal;
        }

        /// <summary>各大項目の判定文言を作成し、判定に合わせて明細を更新する</summary>
        private static void opSetJudgementText()
        {
            // Each category row's position in this Select result, plus one, serves as the category
            // number for the details and comments lookups below, so the categories must be
            // numbered 1, 2, 3 and so on in this order.
            DataRow[] drLarge = AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText75());
            // Maps each of the three detail type keys to the text shown for that type in the
            // judgement lines.
            Hashtable htbType = new Hashtable();
            htbType.Add(StringTable.CachedText144(), StringTable.CachedText101());
            htbType.Add(StringTable.CachedText145(), StringTable.CachedText105());
            htbType.Add(StringTable.CachedText146(), StringTable.CachedText107());

            for (Int32 intIndex = 0; intIndex < drLarge.Length; intIndex++)
            {
                DataRow[] drDetails = AuditData.Data.Tables[StringTable.CachedText147()].Select(StringTable.CachedText148() + (intIndex + 1) + StringTable.CachedText54());
                DataRow[] drComments = AuditData.Data.Tables[StringTable.CachedText285()].Select(StringTable.CachedText148() + (intIndex + 1) + StringTable.CachedText54());
                // Each category needs exactly one comment row. Otherwise the error is shown and
                // the method returns, which leaves the later categories and the whole second pass
                // undone.
                if (drComments.Length != 1)
                {
                    ErrorReporter.ShowErrorAndExit(StringTable.CachedText286());
                    return;
                }
                String strChecked = StringTable.CachedText4();
                String strUnchecked = StringTable.CachedText4();
                foreach (DataRow dr in drDetails)
                {
                    // Each line joins the detail's two key columns, the mapped type text and the
                    // detail text, and uses CachedText153 when the detail text is empty.
                    String strLine = dr[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + dr[StringTable.CachedText41()].ToString() + StringTable.CachedText3() + htbType[dr[StringTable.CachedText150()].ToString()].ToString() + StringTable.CachedText83() + (dr[StringTable.CachedText152()].ToString() != StringTable.CachedText4() ? dr[StringTable.CachedText152()].ToString() : StringTable.CachedText153());
                    // The item comes from the detail's two key columns, taking the first match in
                    // CachedText284 order. Its trimmed CachedText102 value decides whether the
                    // line goes to the unchecked list or the checked list.
                    if (AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText287() + dr[StringTable.CachedText40()].ToString() + StringTable.CachedText288() + dr[StringTable.CachedText41()].ToString() + StringTable.CachedText54(), StringTable.CachedText284())[0][StringTable.CachedText102()].ToString().Trim() != StringTable.CachedText39())
                    {
                        // A newline goes only between entries, so neither list gets a leading or
                        // trailing break.
                        if (strUnchecked != StringTable.CachedText4())
                        {
                            strUnchecked += LineBreaks.NewLine;
                        }
                        strUnchecked = strUnchecked + strLine;
                    }
                    else
                    {
                        if (strChecked != StringTable.CachedText4())
                        {
                            strChecked += LineBreaks.NewLine;
                        }
                        strChecked = strChecked + strLine;
                    }
                }
                // Both texts come from the detail rows as they stand before the second pass below
                // adds or removes any.
                drLarge[intIndex][StringTable.CachedText88()] = strUnchecked;
                // The comment text is followed by a blank line and then the checked lines; Trim
                // drops that gap when either part is empty.
                drLarge[intIndex][StringTable.CachedText89()] = (drComments[0][StringTable.CachedText89()].ToString() + LineBreaks.DoubleNewLine + strChecked).Trim();
            }

            // The second pass brings each item's detail rows in line with its check results. It
            // expects category numbers to run from 1 to the category count, and item numbers from
            // 1 to the item count within each category.
            for (Int32 intLarge = 1; intLarge <= drLarge.Length; intLarge++)
            {
                Int32 intCount = AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText92() + intLarge + StringTable.CachedText54()).Length;
                for (Int32 intNo = 1; intNo <= intCount; intNo++)
                {
                    DataRow[] drItems = AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText92() + intLarge + StringTable.CachedText288() + intNo + StringTable.CachedText54(), StringTable.CachedText284());
                    foreach (DataRow dr in drItems)
                    {
                        String strRemoveTypes = StringTable.CachedText4();
                        // Because && binds tighter than ||, a type is kept when its result equals
                        // CachedText289, or when its CachedText281 column is not CachedText39 and
                        // its result equals CachedText39. The results compared are the integers
                        // that opCalculationBeforeResult wrote.
                        Boolean blnType1 = dr[StringTable.CachedText98()].ToString() == StringTable.CachedText289() || dr[StringTable.CachedText281()].ToString() != StringTable.CachedText39() && dr[StringTable.CachedText98()].ToString() == StringTable.CachedText39();
                        Boolean blnType2 = dr[StringTable.CachedText104()].ToString() == StringTable.CachedText289() || dr[StringTable.CachedText282()].ToString() != StringTable.CachedText39() && dr[StringTable.CachedText104()].ToString() == StringTable.CachedText39();
                        Boolean blnType3 = dr[StringTable.CachedText106()].ToString() == StringTable.CachedText289() || dr[StringTable.CachedText283()].ToString() != StringTable.CachedText39() && dr[StringTable.CachedText106()].ToString() == StringTable.CachedText39();
                        // An item whose CachedText95 column equals CachedText26 keeps no detail
                        // types at all.
                        if (dr[StringTable.CachedText95()].ToString() == StringTable.CachedText26())
                        {
                            blnType1 = false;
                            blnType2 = false;
                            blnType3 = false;
                        }
                        // Each dropped type appends its marker to strRemoveTypes, separated by
                        // CachedText290, and clears that type's text column on the item.
                        if (!blnType1)
                        {
                            if (strRemoveTypes != StringTable.CachedText4())
                            {
                                strRemoveTypes += StringTable.CachedText290();
                            }
                            strRemoveTypes += StringTable.CachedText291();
                            dr[StringTable.CachedText124()] = StringTable.CachedText4();
                        }
                        if (!blnType2)
                        {
                            if (strRemoveTypes != StringTable.CachedText4())
                            {
                                strRemoveTypes += StringTable.CachedText290();
                            }
                            strRemoveTypes += StringTable.CachedText292();
                            dr[StringTable.CachedText127()] = StringTable.CachedText4();
                        }
                        if (!blnType3)
                        {
                            if (strRemoveTypes != StringTable.CachedText4())
                            {
                                strRemoveTypes += StringTable.CachedText290();
                            }
                            strRemoveTypes += StringTable.CachedText293();
                            dr[StringTable.CachedText129()] = StringTable.CachedText4();
                        }

                        DataTable dtDetail = AuditData.Data.Tables[StringTable.CachedText147()];
                        String strKey = StringTable.CachedText148() + dr[StringTable.CachedText23()].ToString() + StringTable.CachedText294() + dr[StringTable.CachedText25()].ToString();
                        // Select returns an array, so removing rows inside this loop does not
                        // disturb the iteration.
                        foreach (DataRow dr_ in dtDetail.Select(strKey + StringTable.CachedText295() + strRemoveTypes + StringTable.CachedText296()))
                        {
                            dtDetail.Rows.Remove(dr_);
                        }
                        // A kept type gets a new detail row only when none exists, so existing
                        // details and their text survive repeated runs. The new row holds the
                        // category, the item number and the type key, with its last three columns
                        // set to CachedText4.
                        if (blnType1 && dtDetail.Select(strKey + StringTable.CachedText297()).Length == 0)
                        {
                            dtDetail.Rows.Add(new Object[] { dr[StringTable.CachedText23()].ToString(), dr[StringTable.CachedText25()].ToString(), StringTable.CachedText144(), StringTable.CachedText4(), StringTable.CachedText4(), StringTable.CachedText4() });
                        }
                        if (blnType2 && dtDetail.Select(strKey + StringTable.CachedText298()).Length == 0)
                        {
                            dtDetail.Rows.Add(new Object[] { dr[StringTable.CachedText23()].ToString(), dr[StringTable.CachedText25()].ToString(), StringTable.CachedText145(), StringTable.CachedText4(), StringTable.CachedText4(), StringTable.CachedText4() });
                        }
                        if (blnType3 && dtDetail.Select(strKey + StringTable.CachedText299()).Length == 0)
                        {
                            dtDetail.Rows.Add(new Object[] { dr[StringTable.CachedText23()].ToString(), dr[StringTable.CachedText25()].ToString(), StringTable.CachedText146(), StringTable.CachedText4(), StringTable.CachedText4(), StringTable.CachedText4() });
                        }
                    }
                }
            }
        }

        /// <summary>総合得点率と総合判定を計算する。大項目に不合格があれば総合判定は不合格</summary>
        /// <param name="blnRetVal">大項目の判定結果</param>
        private static void opCalculationTotalResult(Boolean blnRetVal)
        {
            // The starting point is the configured acceptance threshold.
            Double dblAcceptedScore = AuditData.dblAcceptedScore;
            if (!blnRetVal)
            {
                // 101 is above the rate of 100 that full marks give, so a failed category fails
                // the overall verdict even when the rate alone would pass.
                dblAcceptedScore = 101d;
            }
            // Items are filtered here by audit id alone, unlike the company-and-audit filters in
            // the other steps.
            DataRow[] drItems = AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText21() + AuditData.AuditId + StringTable.CachedText54());
            Double dblPointValue = 0;//対象項目の得点
            Double dblPointMaxValue = 0;//対象項目の配点
            foreach (DataRow dr in drItems)
            {
                // Only targeted items count, the same rule opCalculationResult applies per
                // category.
                if (dr[StringTable.CachedText95()].ToString() == StringTable.CachedText39())
                {
                    dblPointValue += Convert.ToDouble(dr[StringTable.CachedText103()]);
                    dblPointMaxValue += Convert.ToDouble(dr[StringTable.CachedText112()]);
                }
            }
            //得点率を計算
            // With no targeted points the rate is 100, as a category with none always passes.
            // Multiplying before dividing floors 29 of 50 to 58, not 57.
            Int32 intResult = dblPointMaxValue > 0 ? Convert.ToInt16(Math.Floor(dblPointValue * 100d / dblPointMaxValue)) : 100;
            Int32 intRetVal = 0;
            // The integer rate is compared with the threshold. Example: a threshold of 60 with 33
            // of 50 points gives a rate of 66, so intRetVal becomes 1.
            if (intResult >= dblAcceptedScore)
            {
                intRetVal = 1;
            }
            // The verdict ("1" or "0") and the rate are stored as strings in the first row of the
            // summary table, which must exist.
            DataRow dr_ = AuditData.Data.Tables[StringTable.CachedText71()].Rows[0];
            dr_[StringTable.CachedText78()] = intRetVal.ToString();
            dr_[StringTable.CachedText103()] = intResult.ToString();
        }
    }
}
