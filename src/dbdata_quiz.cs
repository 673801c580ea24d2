/*
 * Defines quiz questions with their answers, bonuses by rank range, difficulties and
 * correct-answer rows. _quiz_question.Set shares the m_answers list with its source, so both
 * records then see the same answer objects.
 */
using System;
namespace Database{
	[Serializable]
	public class _quiz_answer
	{
		public ushort id;
		public uint idquestion;
		public byte aid;
		public string answer;
		public void Set(_quiz_answer d)
		{
			id = d.id;
			idquestion = d.idquestion;
			aid = d.aid;
			answer = d.answer;
		}
	}

	/// <summary>
	/// rank_min and rank_max are ushort, each 0 to 65,535. Nothing here checks that the minimum
	/// does not exceed the maximum.
	/// </summary>
	[Serializable]
	public class _quiz_bonus
	{
		public byte id;
		public byte idtreasure_type;
		public ushort rank_min;
		public ushort rank_max;
		public int param0;
		public int param1;
		public void Set(_quiz_bonus d)
		{
			id = d.id;
			idtreasure_type = d.idtreasure_type;
			rank_min = d.rank_min;
			rank_max = d.rank_max;
			param0 = d.param0;
			param1 = d.param1;
		}
	}

	[Serializable]
	public class _quiz_difficulty
	{
		public byte id;
		public string desc;
		public void Set(_quiz_difficulty d)
		{
			id = d.id;
			desc = d.desc;
		}
	}

	[Serializable]
	public class _quiz_question
	{
		public ushort id;
		public byte difficulty;
		public string question;
		public void Set(_quiz_question d)
		{
			id = d.id;
			difficulty = d.difficulty;
			question = d.question;
			// This is a reference assignment, so the list built at construction is dropped in
			// favour of the source's.
			m_answers = d.m_answers;
		}
		public System.Collections.Generic.List<_quiz_answer> m_answers = new System.Collections.Generic.List<_quiz_answer>();	
	}

	[Serializable]
	public class _quiz_rightanswer
	{
		public ushort id;
		public sbyte correct;
		public void Set(_quiz_rightanswer d)
		{
			id = d.id;
			correct = d.correct;
		}
	}

	}
