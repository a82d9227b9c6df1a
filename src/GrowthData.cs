/*
 * Stores one hero attribute's growth rule, parsed from "base,percent,frequency" text, and computes
 * the attribute's value at a level. GetValueByProperty routes each attribute type to one of two
 * formulas. Both add one whole step per GrowthFrequency levels above level 1 and differ only in
 * step size: base times percent/100, or the percent field used as a flat amount.
 */
using UnityEngine;

//英雄成长数据

public class GrowthData : XmlNodeData
{
	public float BaseData;			//基础数据
	public float GrowthPercentage;	//成长百分比
	public float GrowthFrequency;	//成长频次
	
	public GrowthData()
	{
	}
	
	override public void Init(string parsingContent)
	{
		if (parsingContent != string.Empty)
		{
			// Fewer than three parts throws IndexOutOfRangeException and a non-numeric part throws
			// FormatException; the base Init runs only after all three parse.
			string[] contents = parsingContent.Split(',');
			BaseData = float.Parse(contents[0]);
			GrowthPercentage = float.Parse(contents[1]);
			GrowthFrequency = float.Parse(contents[2]);
			
			base.Init(parsingContent);
		}
	}
	
	//获得成长后数据
	public float GetValueByProperty(int level, ATTRIB_TYPE.TAttribType type, int qualityId, bool isAddQuality)
	{
		// The first five cases use the percent formula and the last seven use the fixed one.
		switch (type)
		{            
            case ATTRIB_TYPE.TAttribType.atAttackSpeed:
                return CalculatePercent(level, qualityId, GrowthPercentage,
                                       BaseData, GrowthFrequency, isAddQuality);
            
		    case ATTRIB_TYPE.TAttribType.atSpellPower:
		        return CalculatePercent(level, qualityId, GrowthPercentage,
		                                BaseData, GrowthFrequency, isAddQuality);

            case ATTRIB_TYPE.TAttribType.atAttack:
            	return CalculatePercent(level, qualityId, GrowthPercentage,
                                       BaseData, GrowthFrequency, isAddQuality);
            
            case ATTRIB_TYPE.TAttribType.atAttackModulus:
                return CalculatePercent(level, qualityId, GrowthPercentage,
                                       BaseData, GrowthFrequency, isAddQuality);

            case ATTRIB_TYPE.TAttribType.atSpellMode:
                return CalculatePercent(level, qualityId, GrowthPercentage,
		                                BaseData, GrowthFrequency, isAddQuality);

            case ATTRIB_TYPE.TAttribType.atLifeMax:
                return CalculateFixed(level, qualityId, GrowthPercentage,
		                              BaseData, GrowthFrequency, isAddQuality);

            case ATTRIB_TYPE.TAttribType.atArmor:
                return CalculateFixed(level, qualityId, GrowthPercentage,
		                               BaseData, GrowthFrequency, isAddQuality);
            
            case ATTRIB_TYPE.TAttribType.atSpeed:
		        return CalculateFixed(level, qualityId, GrowthPercentage,
		                              BaseData, GrowthFrequency, isAddQuality);
            
            case ATTRIB_TYPE.TAttribType.atCrit:
		        return CalculateFixed(level, qualityId, GrowthPercentage,
		                              BaseData, GrowthFrequency, isAddQuality);
            
            case ATTRIB_TYPE.TAttribType.atDodge:
		        return CalculateFixed(level, qualityId, GrowthPercentage,
		                              BaseData, GrowthFrequency, isAddQuality);

            case ATTRIB_TYPE.TAttribType.atShield:
		        return CalculateFixed(level, qualityId, GrowthPercentage,
		                               BaseData, GrowthFrequency, isAddQuality);
            
            case ATTRIB_TYPE.TAttribType.atPropertyPoint:
		        return CalculateFixed(level, qualityId, GrowthPercentage,
		                               BaseData, GrowthFrequency, isAddQuality);
		}
		
		// Attribute types not listed above give 0, not BaseData.
		return 0.0f;
	}

	//按比例增加英雄属性
	static private float CalculatePercent(int level, int qualityId, float growPercent, 
		                                  float baseData, float growFrequency, bool isAddQuality)
	{
		// Truncated toward zero: base 150 at 3 percent gives 4.5, stored as 4.
		int growthPerStep = (int)(baseData * (growPercent * 0.01)); 
		int steps = 0;
		// A zero frequency means no growth and avoids dividing by zero, so the result is just the
		// base.
		if (growFrequency == 0)
		{
			steps = 0;
		}
		else
		{
			// getQuality returns 0, so this is (level-1)/freq. With base 100, 5 percent, freq 2
			// and level 7: growthPerStep=5, steps=3, the result is 115.
			steps = (int)((((float)level) - 1 + getQuality(qualityId,isAddQuality)) / growFrequency);
		}
		// The growth part is always a whole number; only baseData can carry a fraction.
		return baseData + growthPerStep *  steps;
	}
	
	//按固定点数增加英雄属性
	static private float CalculateFixed(int level, int qualityId, float growPercent, 
		                                float baseData, float growFrequency, bool isAddQuality)
	{
		// The flat amount per step is truncated, so 2.7 becomes 2. Base 500, amount 20, frequency
		// 3 and level 10 give steps (10-1)/3 = 3 and a result of 560.
		int growthPerStep = (int)growPercent;
        int steps = 0;
        if (growFrequency == 0)
        {
            steps = 0;
        }
        else
        {
            // The int cast truncates toward zero, so level 0 with frequency 2 gives 0 steps, not
            // -1.
            steps = (int)((((float)level) - 1 + getQuality(qualityId, isAddQuality)) / growFrequency);
        }
		return baseData + growthPerStep * steps;
	}
	
	/// <summary>
	/// Both formulas add this result to level - 1 before dividing, so it acts as an offset counted
	/// in levels.
	/// </summary>
	static private int getQuality(int qualityId, bool isAddQuality)
	{
		return 0;
	}
}
