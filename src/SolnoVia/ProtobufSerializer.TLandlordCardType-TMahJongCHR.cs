/*
 * Converts several game enums to and from the integers carried in protobuf messages, as overloads
 * on a protobuf-net TypeModel subclass. Each Write overload puts a field-1 varint header on the
 * ProtoWriter and then writes the integer chosen for the given member. Each Read overload reads
 * one bare Int32 from the ProtoReader and returns the matching member. A value with no mapping is
 * passed to ThrowEnumException on either side. Every Write and Read pair for one enum must use the
 * same numbers, or a round trip returns a different member or fails.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : TypeModel
	{
		/// <summary>
		/// Turns a wire integer into a TLandlordCardType using consecutive numbers: 0 is LC_3, each
		/// step up is the next rank, 12 is LC_2, 13 is LC_BKING and 14 is LC_SKING. The value
		/// parameter is never read. Overloads cannot differ only by return type, so its type is
		/// what picks this overload.
		/// </summary>
		private static TLandlordCardType Read(TLandlordCardType value, ProtoReader reader)
		{
			// Reads only the value and no field header, so the reader must already be positioned
			// on this field's payload.
			int num = reader.ReadInt32();
			// The nested tests run in ascending order and the first match returns. For example, 9
			// fails the tests for 0 through 8 and returns LC_Q.
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														if (num != 11)
														{
															if (num != 12)
															{
																if (num != 13)
																{
																	if (num != 14)
																	{
																		// Any integer outside 0..14 ends up here, including
																		// negatives and anything sent for a member this
																		// method does not list.
																		reader.ThrowEnumException(typeof(TLandlordCardType), num);
																		// ThrowEnumException is an ordinary method call, so
																		// C# still needs a return on this path. The default
																		// value is returned only if that call comes back
																		// without throwing.
																		return default(TLandlordCardType);
																	}
																	// Fourteen is the highest number this decoder
																	// accepts.
																	return TLandlordCardType.LC_SKING;
																}
																else
																{
																	return TLandlordCardType.LC_BKING;
																}
															}
															else
															{
																return TLandlordCardType.LC_2;
															}
														}
														else
														{
															return TLandlordCardType.LC_A;
														}
													}
													else
													{
														return TLandlordCardType.LC_K;
													}
												}
												else
												{
													return TLandlordCardType.LC_Q;
												}
											}
											else
											{
												return TLandlordCardType.LC_J;
											}
										}
										else
										{
											return TLandlordCardType.LC_10;
										}
									}
									else
									{
										return TLandlordCardType.LC_9;
									}
								}
								else
								{
									return TLandlordCardType.LC_8;
								}
							}
							else
							{
								return TLandlordCardType.LC_7;
							}
						}
						else
						{
							return TLandlordCardType.LC_6;
						}
					}
					else
					{
						return TLandlordCardType.LC_5;
					}
				}
				else
				{
					return TLandlordCardType.LC_4;
				}
			}
			else
			{
				// Zero, the default for an unset varint, decodes to the lowest card, LC_3. Zero is
				// therefore an actual card here and does not mean no card.
				return TLandlordCardType.LC_3;
			}
		}

		/// <summary>
		/// Encodes a TLandlordPlayerState as one power of two per member, from 1 for LPS_OBSERVER
		/// up to 2097152 (2 to the 21st) for LPS_COUNTRYSIDE. No member is given 0. The Read
		/// overload below must keep the same table.
		/// </summary>
		private static void Write(TLandlordPlayerState value, ProtoWriter writer)
		{
			// Field number 1 with the Variant wire type: the value that follows is a base-128
			// varint. The header is written before the member is checked, so it is already in the
			// writer when an unknown member reaches ThrowEnumException.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Members are compared one at a time in table order. Each one writes exactly one value
			// and then leaves the chain.
			if (value != TLandlordPlayerState.LPS_OBSERVER)
			{
				if (value != TLandlordPlayerState.LPS_READY)
				{
					if (value != TLandlordPlayerState.LPS_PLAING)
					{
						if (value != TLandlordPlayerState.LPS_GRAP_ONE)
						{
							if (value != TLandlordPlayerState.LPS_GRAP_TWO)
							{
								if (value != TLandlordPlayerState.LPS_GRAP_THREE)
								{
									if (value != TLandlordPlayerState.LPS_SHOW)
									{
										if (value != TLandlordPlayerState.LPS_DOUBLE)
										{
											if (value != TLandlordPlayerState.LPS_CALL)
											{
												if (value != TLandlordPlayerState.LPS_NOT_DOUBLE)
												{
													if (value != TLandlordPlayerState.LPS_INTRUST)
													{
														if (value != TLandlordPlayerState.LPS_UNINTRUST)
														{
															if (value != TLandlordPlayerState.LPS_PLAY)
															{
																if (value != TLandlordPlayerState.LPS_NOT_PLAY)
																{
																	if (value != TLandlordPlayerState.LPS_GRAP_LAND_SCORE)
																	{
																		if (value != TLandlordPlayerState.LPS_LIGHT_SCORE)
																		{
																			if (value != TLandlordPlayerState.LPS_HIDE)
																			{
																				if (value != TLandlordPlayerState.LPS_SHOW_LEFT_COUNT)
																				{
																					if (value != TLandlordPlayerState.LPS_LAND_ESCAPE)
																					{
																						if (value != TLandlordPlayerState.LPS_AUTO_PLAIY_ONCE)
																						{
																							if (value != TLandlordPlayerState.LPS_ALLIANCE)
																							{
																								if (value != TLandlordPlayerState.LPS_COUNTRYSIDE)
																								{
																									// This branch is reached by any value equal to none
																									// of the 22 listed members. It writes no value after
																									// the header that was already emitted.
																									ProtoWriter.ThrowEnumException(writer, value);
																								}
																								else
																								{
																									// The largest state number. In a varint each byte
																									// carries 7 bits, and 2097152 needs 22 bits, so it
																									// takes 4 bytes. A state such as LPS_READY (2) takes
																									// one byte.
																									ProtoWriter.WriteInt32(2097152, writer);
																								}
																							}
																							else
																							{
																								ProtoWriter.WriteInt32(1048576, writer);
																							}
																						}
																						else
																						{
																							ProtoWriter.WriteInt32(524288, writer);
																						}
																					}
																					else
																					{
																						ProtoWriter.WriteInt32(262144, writer);
																					}
																				}
																				else
																				{
																					ProtoWriter.WriteInt32(131072, writer);
																				}
																			}
																			else
																			{
																				ProtoWriter.WriteInt32(65536, writer);
																			}
																		}
																		else
																		{
																			ProtoWriter.WriteInt32(32768, writer);
																		}
																	}
																	else
																	{
																		ProtoWriter.WriteInt32(16384, writer);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(8192, writer);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(4096, writer);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(2048, writer);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(1024, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(512, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(256, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(128, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(64, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(32, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(16, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(8, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				// The first state in the chain is written as 1, not 0. A zero on the wire
				// therefore has no state to map to.
				ProtoWriter.WriteInt32(1, writer);
			}
		}

		/// <summary>
		/// Inverse of the TLandlordPlayerState writer: only the 22 single powers of two from 1 to
		/// 2097152 are accepted. The value parameter only selects the overload and is not read.
		/// </summary>
		private static TLandlordPlayerState Read(TLandlordPlayerState value, ProtoReader reader)
		{
			// Reads a bare Int32, with no field header. The caller is left to handle the header
			// that Write emitted.
			int num = reader.ReadInt32();
			// Each test checks for one exact number, so combined bits are never split apart. For
			// example, 3 (1 plus 2) matches no branch and goes to ThrowEnumException. 2097152
			// fails 21 tests and matches on the 22nd.
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 4)
					{
						if (num != 8)
						{
							if (num != 16)
							{
								if (num != 32)
								{
									if (num != 64)
									{
										if (num != 128)
										{
											if (num != 256)
											{
												if (num != 512)
												{
													if (num != 1024)
													{
														if (num != 2048)
														{
															if (num != 4096)
															{
																if (num != 8192)
																{
																	if (num != 16384)
																	{
																		if (num != 32768)
																		{
																			if (num != 65536)
																			{
																				if (num != 131072)
																				{
																					if (num != 262144)
																					{
																						if (num != 524288)
																						{
																							if (num != 1048576)
																							{
																								if (num != 2097152)
																								{
																									// Reached for 0, negatives, any non-power-of-two,
																									// and powers of two above 2097152.
																									reader.ThrowEnumException(typeof(TLandlordPlayerState), num);
																									// This path still needs a return, because the
																									// compiler cannot tell that the exception call never
																									// comes back.
																									return default(TLandlordPlayerState);
																								}
																								// Matches the 2097152 that the writer sends for
																								// LPS_COUNTRYSIDE, the last entry in both tables.
																								return TLandlordPlayerState.LPS_COUNTRYSIDE;
																							}
																							else
																							{
																								return TLandlordPlayerState.LPS_ALLIANCE;
																							}
																						}
																						else
																						{
																							return TLandlordPlayerState.LPS_AUTO_PLAIY_ONCE;
																						}
																					}
																					else
																					{
																						return TLandlordPlayerState.LPS_LAND_ESCAPE;
																					}
																				}
																				else
																				{
																					return TLandlordPlayerState.LPS_SHOW_LEFT_COUNT;
																				}
																			}
																			else
																			{
																				return TLandlordPlayerState.LPS_HIDE;
																			}
																		}
																		else
																		{
																			return TLandlordPlayerState.LPS_LIGHT_SCORE;
																		}
																	}
																	else
																	{
																		return TLandlordPlayerState.LPS_GRAP_LAND_SCORE;
																	}
																}
																else
																{
																	return TLandlordPlayerState.LPS_NOT_PLAY;
																}
															}
															else
															{
																return TLandlordPlayerState.LPS_PLAY;
															}
														}
														else
														{
															return TLandlordPlayerState.LPS_UNINTRUST;
														}
													}
													else
													{
														return TLandlordPlayerState.LPS_INTRUST;
													}
												}
												else
												{
													return TLandlordPlayerState.LPS_NOT_DOUBLE;
												}
											}
											else
											{
												return TLandlordPlayerState.LPS_CALL;
											}
										}
										else
										{
											return TLandlordPlayerState.LPS_DOUBLE;
										}
									}
									else
									{
										return TLandlordPlayerState.LPS_SHOW;
									}
								}
								else
								{
									return TLandlordPlayerState.LPS_GRAP_THREE;
								}
							}
							else
							{
								return TLandlordPlayerState.LPS_GRAP_TWO;
							}
						}
						else
						{
							return TLandlordPlayerState.LPS_GRAP_ONE;
						}
					}
					else
					{
						return TLandlordPlayerState.LPS_PLAING;
					}
				}
				else
				{
					return TLandlordPlayerState.LPS_READY;
				}
			}
			else
			{
				// One is the smallest accepted number and decodes to LPS_OBSERVER, the first
				// member tested in the writer.
				return TLandlordPlayerState.LPS_OBSERVER;
			}
		}

		/// <summary>
		/// Encodes a TLandlordPlayerWik as 1, 2, 4 or 8 for LPW_NORMAL, LPW_NO_CARD_P, LPW_PAIRS
		/// and LPW_THREE. Like the player state writer, it sends nothing as 0.
		/// </summary>
		private static void Write(TLandlordPlayerWik value, ProtoWriter writer)
		{
			// Same header as the other writers: field 1 with varint encoding, written before the
			// value is checked.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != TLandlordPlayerWik.LPW_NORMAL)
			{
				if (value != TLandlordPlayerWik.LPW_NO_CARD_P)
				{
					if (value != TLandlordPlayerWik.LPW_PAIRS)
					{
						if (value != TLandlordPlayerWik.LPW_THREE)
						{
							// Any value other than the four listed members lands here after the
							// header has been written.
							ProtoWriter.ThrowEnumException(writer, value);
						}
						else
						{
							ProtoWriter.WriteInt32(8, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				// LPW_NORMAL is sent as 1, so a reader meeting 0 has no member for it.
				ProtoWriter.WriteInt32(1, writer);
			}
		}

		/// <summary>
		/// Decodes only the four exact numbers 1, 2, 4 and 8. The value parameter is unused apart
		/// from selecting the overload.
		/// </summary>
		private static TLandlordPlayerWik Read(TLandlordPlayerWik value, ProtoReader reader)
		{
			int num = reader.ReadInt32();
			// Tests run 1, 2, 4, 8 in order. For example, 4 fails the first two tests and returns
			// LPW_PAIRS, while 6 matches none.
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 4)
					{
						if (num != 8)
						{
							// Zero, negatives and any combination such as 3 or 12 end here.
							reader.ThrowEnumException(typeof(TLandlordPlayerWik), num);
							return default(TLandlordPlayerWik);
						}
						return TLandlordPlayerWik.LPW_THREE;
					}
					else
					{
						return TLandlordPlayerWik.LPW_PAIRS;
					}
				}
				else
				{
					return TLandlordPlayerWik.LPW_NO_CARD_P;
				}
			}
			else
			{
				// One maps back to LPW_NORMAL, the same number the writer sends.
				return TLandlordPlayerWik.LPW_NORMAL;
			}
		}

		/// <summary>
		/// Encodes a TLandlordRoomSpecialType. TLRST_NULL is 0 and the other five members are 1, 2,
		/// 4, 8 and 16 in declaration order, up to TLRST_SHUFFLE.
		/// </summary>
		private static void Write(TLandlordRoomSpecialType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != TLandlordRoomSpecialType.TLRST_NULL)
			{
				if (value != TLandlordRoomSpecialType.TLRST_DOUBLE_SCORE)
				{
					if (value != TLandlordRoomSpecialType.TLRST_LIGHT)
					{
						if (value != TLandlordRoomSpecialType.TLRST_NO_DOUBLE)
						{
							if (value != TLandlordRoomSpecialType.TLRST_JIAO_PAI)
							{
								if (value != TLandlordRoomSpecialType.TLRST_SHUFFLE)
								{
									// Any value that is not one of the six listed members goes to
									// the exception call, and no integer is written.
									ProtoWriter.ThrowEnumException(writer, value);
								}
								else
								{
									ProtoWriter.WriteInt32(16, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(8, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				// TLRST_NULL is written as an explicit varint 0 after the header, so the field is
				// still present in the output even at zero.
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Inverse of the special-type writer: accepts 0 and the single bits 1 through 16. The
		/// value parameter only selects this overload.
		/// </summary>
		private static TLandlordRoomSpecialType Read(TLandlordRoomSpecialType value, ProtoReader reader)
		{
			int num = reader.ReadInt32();
			// Zero is tested first and returns TLRST_NULL. For example, 8 fails the tests for 0,
			// 1, 2 and 4, then returns TLRST_JIAO_PAI.
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 4)
						{
							if (num != 8)
							{
								if (num != 16)
								{
									// Combined flags such as 3 (1 plus 2), 32 and above, and
									// negatives all end here. The default is returned only if the
									// call does not throw.
									reader.ThrowEnumException(typeof(TLandlordRoomSpecialType), num);
									return default(TLandlordRoomSpecialType);
								}
								return TLandlordRoomSpecialType.TLRST_SHUFFLE;
							}
							else
							{
								return TLandlordRoomSpecialType.TLRST_JIAO_PAI;
							}
						}
						else
						{
							return TLandlordRoomSpecialType.TLRST_NO_DOUBLE;
						}
					}
					else
					{
						return TLandlordRoomSpecialType.TLRST_LIGHT;
					}
				}
				else
				{
					return TLandlordRoomSpecialType.TLRST_DOUBLE_SCORE;
				}
			}
			else
			{
				// Zero, the varint's default, maps to the member named NULL.
				return TLandlordRoomSpecialType.TLRST_NULL;
			}
		}

		/// <summary>
		/// Encodes a TLandlordRoomState as consecutive numbers: LRS_DEFALT is 0 and each later
		/// member in the chain is one higher, up to 14 for LRS_WAIT_PLAY.
		/// </summary>
		private static void Write(TLandlordRoomState value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != TLandlordRoomState.LRS_DEFALT)
			{
				if (value != TLandlordRoomState.LRS_READY)
				{
					if (value != TLandlordRoomState.LRS_DEAL_CARD)
					{
						if (value != TLandlordRoomState.LRS_GRAP_LAND)
						{
							if (value != TLandlordRoomState.LRS_GRAP_ONE)
							{
								if (value != TLandlordRoomState.LRS_GRAP_TWO)
								{
									if (value != TLandlordRoomState.LRS_GRAP_THREE)
									{
										if (value != TLandlordRoomState.LRS_DOUBLE)
										{
											if (value != TLandlordRoomState.LRS_PLAY)
											{
												if (value != TLandlordRoomState.LRS_GAME_OVER)
												{
													if (value != TLandlordRoomState.LRS_CALL)
													{
														if (value != TLandlordRoomState.LRS_SHOW)
														{
															if (value != TLandlordRoomState.LRS_LIGHT)
															{
																if (value != TLandlordRoomState.LRS_ALLIANCE)
																{
																	if (value != TLandlordRoomState.LRS_WAIT_PLAY)
																	{
																		// Reached for any value other than the fifteen
																		// listed members, with the header already written.
																		ProtoWriter.ThrowEnumException(writer, value);
																	}
																	else
																	{
																		// Fourteen fits in 7 bits, so every room state is a
																		// one-byte varint after the header.
																		ProtoWriter.WriteInt32(14, writer);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(13, writer);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(12, writer);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(11, writer);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(10, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(9, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(8, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(7, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(6, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(5, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(4, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				// LRS_DEFALT is written as 0. The Read overload returns it for 0 as well.
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Decodes the consecutive room-state numbers 0 through 14. The value parameter is present
		/// only to distinguish this overload.
		/// </summary>
		private static TLandlordRoomState Read(TLandlordRoomState value, ProtoReader reader)
		{
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														if (num != 11)
														{
															if (num != 12)
															{
																if (num != 13)
																{
																	if (num != 14)
																	{
																		// Fifteen and above, and any negative number, end
																		// here.
																		reader.ThrowEnumException(typeof(TLandlordRoomState), num);
																		return default(TLandlordRoomState);
																	}
																	return TLandlordRoomState.LRS_WAIT_PLAY;
																}
																else
																{
																	return TLandlordRoomState.LRS_ALLIANCE;
																}
															}
															else
															{
																return TLandlordRoomState.LRS_LIGHT;
															}
														}
														else
														{
															return TLandlordRoomState.LRS_SHOW;
														}
													}
													else
													{
														return TLandlordRoomState.LRS_CALL;
													}
												}
												else
												{
													return TLandlordRoomState.LRS_GAME_OVER;
												}
											}
											else
											{
												return TLandlordRoomState.LRS_PLAY;
											}
										}
										else
										{
											return TLandlordRoomState.LRS_DOUBLE;
										}
									}
									else
									{
										return TLandlordRoomState.LRS_GRAP_THREE;
									}
								}
								else
								{
									return TLandlordRoomState.LRS_GRAP_TWO;
								}
							}
							else
							{
								return TLandlordRoomState.LRS_GRAP_ONE;
							}
						}
						else
						{
							return TLandlordRoomState.LRS_GRAP_LAND;
						}
					}
					else
					{
						return TLandlordRoomState.LRS_DEAL_CARD;
					}
				}
				else
				{
					return TLandlordRoomState.LRS_READY;
				}
			}
			else
			{
				// Zero returns LRS_DEFALT, the first member in both the writer and the reader.
				return TLandlordRoomState.LRS_DEFALT;
			}
		}

		/// <summary>
		/// Encodes a TMahJongASK. MJ_ASK_CANCEL is 0 and the other seventeen members are powers of
		/// two from 1 (MJ_ASK_NOTHING) to 65536 (MJ_ASK_YYGANG), each one doubling the previous.
		/// </summary>
		private static void Write(TMahJongASK value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != TMahJongASK.MJ_ASK_CANCEL)
			{
				if (value != TMahJongASK.MJ_ASK_NOTHING)
				{
					if (value != TMahJongASK.MJ_ASK_HU)
					{
						if (value != TMahJongASK.MJ_ASK_CHONG)
						{
							if (value != TMahJongASK.MJ_ASK_PENG)
							{
								if (value != TMahJongASK.MJ_ASK_GANG_IN)
								{
									if (value != TMahJongASK.MJ_ASK_GANG_OUT)
									{
										if (value != TMahJongASK.MJ_ASK_GANG_ADD)
										{
											if (value != TMahJongASK.MJ_ASK_ZXGANG)
											{
												if (value != TMahJongASK.MJ_ASK_LL)
												{
													if (value != TMahJongASK.MJ_ASK_LLAK)
													{
														if (value != TMahJongASK.MJ_ASK_BJ)
														{
															if (value != TMahJongASK.MJ_ASK_QJ)
															{
																if (value != TMahJongASK.MJ_ASK_JJ)
																{
																	if (value != TMahJongASK.MJ_ASK_QJH)
																	{
																		if (value != TMahJongASK.MJ_ASK_JJH)
																		{
																			if (value != TMahJongASK.MJ_ASK_HHGANG)
																			{
																				if (value != TMahJongASK.MJ_ASK_YYGANG)
																				{
																					// Any value that is none of the eighteen listed
																					// members reaches this call after the field header
																					// has gone out.
																					ProtoWriter.ThrowEnumException(writer, value);
																				}
																				else
																				{
																					// 65536 is 2 to the 16th and needs 17 bits, so it is
																					// written as a 3-byte varint.
																					ProtoWriter.WriteInt32(65536, writer);
																				}
																			}
																			else
																			{
																				ProtoWriter.WriteInt32(32768, writer);
																			}
																		}
																		else
																		{
																			ProtoWriter.WriteInt32(16384, writer);
																		}
																	}
																	else
																	{
																		ProtoWriter.WriteInt32(8192, writer);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(4096, writer);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(2048, writer);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(1024, writer);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(512, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(256, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(128, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(64, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(32, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(16, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(8, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				// MJ_ASK_CANCEL is the only ask written as 0.
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Inverse of the ask writer: accepts 0 and the exact powers of two from 1 to 65536. The
		/// value parameter only selects the overload.
		/// </summary>
		private static TMahJongASK Read(TMahJongASK value, ProtoReader reader)
		{
			// The tests ascend through 0, 1, 2, 4 and upward. For example, 16 fails five tests and
			// returns MJ_ASK_PENG, while 24 (16 plus 8) matches nothing.
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 4)
						{
							if (num != 8)
							{
								if (num != 16)
								{
									if (num != 32)
									{
										if (num != 64)
										{
											if (num != 128)
											{
												if (num != 256)
												{
													if (num != 512)
													{
														if (num != 1024)
														{
															if (num != 2048)
															{
																if (num != 4096)
																{
																	if (num != 8192)
																	{
																		if (num != 16384)
																		{
																			if (num != 32768)
																			{
																				if (num != 65536)
																				{
																					// Handles any combination of bits, negatives and
																					// anything above 65536.
																					reader.ThrowEnumException(typeof(TMahJongASK), num);
																					return default(TMahJongASK);
																				}
																				return TMahJongASK.MJ_ASK_YYGANG;
																			}
																			else
																			{
																				return TMahJongASK.MJ_ASK_HHGANG;
																			}
																		}
																		else
																		{
																			return TMahJongASK.MJ_ASK_JJH;
																		}
																	}
																	else
																	{
																		return TMahJongASK.MJ_ASK_QJH;
																	}
																}
																else
																{
																	return TMahJongASK.MJ_ASK_JJ;
																}
															}
															else
															{
																return TMahJongASK.MJ_ASK_QJ;
															}
														}
														else
														{
															return TMahJongASK.MJ_ASK_BJ;
														}
													}
													else
													{
														return TMahJongASK.MJ_ASK_LLAK;
													}
												}
												else
												{
													return TMahJongASK.MJ_ASK_LL;
												}
											}
											else
											{
												return TMahJongASK.MJ_ASK_ZXGANG;
											}
										}
										else
										{
											return TMahJongASK.MJ_ASK_GANG_ADD;
										}
									}
									else
									{
										return TMahJongASK.MJ_ASK_GANG_OUT;
									}
								}
								else
								{
									return TMahJongASK.MJ_ASK_GANG_IN;
								}
							}
							else
							{
								return TMahJongASK.MJ_ASK_PENG;
							}
						}
						else
						{
							return TMahJongASK.MJ_ASK_CHONG;
						}
					}
					else
					{
						return TMahJongASK.MJ_ASK_HU;
					}
				}
				else
				{
					return TMahJongASK.MJ_ASK_NOTHING;
				}
			}
			else
			{
				// Zero decodes to MJ_ASK_CANCEL, matching the writer's first branch.
				return TMahJongASK.MJ_ASK_CANCEL;
			}
		}

		/// <summary>
		/// Encodes a TMahJongCHR. MJ_CHR_NULL is 0 and the next thirty members are powers of two
		/// from 1 (MJ_CHR_ZI_MO) to 536870912 (2 to the 29th, MJ_CHR_SUO_ZA). That is the widest
		/// table in this class.
		/// </summary>
		private static void Write(TMahJongCHR value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (value != TMahJongCHR.MJ_CHR_NULL)
			{
				if (value != TMahJongCHR.MJ_CHR_ZI_MO)
				{
					if (value != TMahJongCHR.MJ_CHR_JIE_PAO)
					{
						if (value != TMahJongCHR.MJ_CHR_GANG_KAI)
						{
							if (value != TMahJongCHR.MJ_CHR_GANG_PAO)
							{
								if (value != TMahJongCHR.MJ_CHR_PENG_PENG)
								{
									if (value != TMahJongCHR.MJ_CHR_QING_YI_SE)
									{
										if (value != TMahJongCHR.MJ_CHR_NORMAL)
										{
											if (value != TMahJongCHR.MJ_CHR_SPEED)
											{
												if (value != TMahJongCHR.MJ_CHR_HUAN)
												{
													if (value != TMahJongCHR.MJ_CHR_PAO)
													{
														if (value != TMahJongCHR.MJ_CHR_QD)
														{
															if (value != TMahJongCHR.MJ_CHR_QH)
															{
																if (value != TMahJongCHR.MJ_CHR_QT)
																{
																	if (value != TMahJongCHR.MJ_CHR_PH)
																	{
																		if (value != TMahJongCHR.MJ_CHR_PT)
																		{
																			if (value != TMahJongCHR.MJ_CHR_DH)
																			{
																				if (value != TMahJongCHR.MJ_CHR_TH)
																				{
																					if (value != TMahJongCHR.MJ_CHR_7D)
																					{
																						if (value != TMahJongCHR.MJ_CHR_7H)
																						{
																							if (value != TMahJongCHR.MJ_CHR_LION)
																							{
																								if (value != TMahJongCHR.MJ_CHR_T)
																								{
																									if (value != TMahJongCHR.MJ_CHR_D)
																									{
																										if (value != TMahJongCHR.MJ_CHR_H)
																										{
																											if (value != TMahJongCHR.MJ_CHR_NO_NAN_ZI)
																											{
																												if (value != TMahJongCHR.MJ_CHR_DAI_YI)
																												{
																													if (value != TMahJongCHR.MJ_CHR_DAN_DIAO)
																													{
																														if (value != TMahJongCHR.MJ_CHR_DA_HU_SI_LUO)
																														{
																															if (value != TMahJongCHR.MJ_CHR_XIN_SHI_SAN_ZHANG)
																															{
																																if (value != TMahJongCHR.MJ_CHR_QIANG_GANG)
																																{
																																	if (value != TMahJongCHR.MJ_CHR_SUO_ZA)
																																	{
																																		// Any value that is not one of the 31 listed members
																																		// ends here, after the header.
																																		ProtoWriter.ThrowEnumException(writer, value);
																																	}
																																	else
																																	{
																																		// 536870912 needs 30 bits, so as a varint it takes 5
																																		// bytes. It stays below the Int32 sign bit, so
																																		// WriteInt32 receives a positive number.
																																		ProtoWriter.WriteInt32(536870912, writer);
																																	}
																																}
																																else
																																{
																																	ProtoWriter.WriteInt32(268435456, writer);
																																}
																															}
																															else
																															{
																																ProtoWriter.WriteInt32(134217728, writer);
																															}
																														}
																														else
																														{
																															ProtoWriter.WriteInt32(67108864, writer);
																														}
																													}
																													else
																													{
																														ProtoWriter.WriteInt32(33554432, writer);
																													}
																												}
																												else
																												{
																													ProtoWriter.WriteInt32(16777216, writer);
																												}
																											}
																											else
																											{
																												ProtoWriter.WriteInt32(8388608, writer);
																											}
																										}
																										else
																										{
																											ProtoWriter.WriteInt32(4194304, writer);
																										}
																									}
																									else
																									{
																										ProtoWriter.WriteInt32(2097152, writer);
																									}
																								}
																								else
																								{
																									ProtoWriter.WriteInt32(1048576, writer);
																								}
																							}
																							else
																							{
																								ProtoWriter.WriteInt32(524288, writer);
																							}
																						}
																						else
																						{
																							ProtoWriter.WriteInt32(262144, writer);
																						}
																					}
																					else
																					{
																						ProtoWriter.WriteInt32(131072, writer);
																					}
																				}
																				else
																				{
																					ProtoWriter.WriteInt32(65536, writer);
																				}
																			}
																			else
																			{
																				ProtoWriter.WriteInt32(32768, writer);
																			}
																		}
																		else
																		{
																			ProtoWriter.WriteInt32(16384, writer);
																		}
																	}
																	else
																	{
																		ProtoWriter.WriteInt32(8192, writer);
																	}
																}
																else
																{
																	ProtoWriter.WriteInt32(4096, writer);
																}
															}
															else
															{
																ProtoWriter.WriteInt32(2048, writer);
															}
														}
														else
														{
															ProtoWriter.WriteInt32(1024, writer);
														}
													}
													else
													{
														ProtoWriter.WriteInt32(512, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(256, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(128, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(64, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(32, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(16, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(8, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				// MJ_CHR_NULL goes out as an explicit 0 varint.
				ProtoWriter.WriteInt32(0, writer);
			}
		}

		/// <summary>
		/// Inverse of the CHR writer: each of the 31 accepted numbers is either 0 or a single power
		/// of two. The value parameter is unused apart from selecting this overload.
		/// </summary>
		private static TMahJongCHR Read(TMahJongCHR value, ProtoReader reader)
		{
			// Reads one bare Int32. A value made of several bits is not broken into separate
			// members.
			int num = reader.ReadInt32();
			// Tests ascend from 0 through each power of two. For example, 4194304 (2 to the 22nd)
			// fails 23 tests and returns MJ_CHR_H.
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 4)
						{
							if (num != 8)
							{
								if (num != 16)
								{
									if (num != 32)
									{
										if (num != 64)
										{
											if (num != 128)
											{
												if (num != 256)
												{
													if (num != 512)
													{
														if (num != 1024)
														{
															if (num != 2048)
															{
																if (num != 4096)
																{
																	if (num != 8192)
																	{
																		if (num != 16384)
																		{
																			if (num != 32768)
																			{
																				if (num != 65536)
																				{
																					if (num != 131072)
																					{
																						if (num != 262144)
																						{
																							if (num != 524288)
																							{
																								if (num != 1048576)
																								{
																									if (num != 2097152)
																									{
																										if (num != 4194304)
																										{
																											if (num != 8388608)
																											{
																												if (num != 16777216)
																												{
																													if (num != 33554432)
																													{
																														if (num != 67108864)
																														{
																															if (num != 134217728)
																															{
																																if (num != 268435456)
																																{
																																	if (num != 536870912)
																																	{
																																		// Combined bits such as 3, negatives, and 1073741824
																																		// (2 to the 30th, the next power of two after the
																																		// table ends) all reach this call.
																																		reader.ThrowEnumException(typeof(TMahJongCHR), num);
																																		return default(TMahJongCHR);
																																	}
																																	// The highest accepted number, 536870912, maps back
																																	// to MJ_CHR_SUO_ZA, matching the writer's last
																																	// branch.
																																	return TMahJongCHR.MJ_CHR_SUO_ZA;
																																}
																																else
																																{
																																	return TMahJongCHR.MJ_CHR_QIANG_GANG;
																																}
																															}
																															else
																															{
																																return TMahJongCHR.MJ_CHR_XIN_SHI_SAN_ZHANG;
																															}
																														}
																														else
																														{
																															return TMahJongCHR.MJ_CHR_DA_HU_SI_LUO;
																														}
																													}
																													else
																													{
																														return TMahJongCHR.MJ_CHR_DAN_DIAO;
																													}
																												}
																												else
																												{
																													return TMahJongCHR.MJ_CHR_DAI_YI;
																												}
																											}
																											else
																											{
																												return TMahJongCHR.MJ_CHR_NO_NAN_ZI;
																											}
																										}
																										else
																										{
																											return TMahJongCHR.MJ_CHR_H;
																										}
																									}
																									else
																									{
																										return TMahJongCHR.MJ_CHR_D;
																									}
																								}
																								else
																								{
																									return TMahJongCHR.MJ_CHR_T;
																								}
																							}
																							else
																							{
																								return TMahJongCHR.MJ_CHR_LION;
																							}
																						}
																						else
																						{
																							return TMahJongCHR.MJ_CHR_7H;
																						}
																					}
																					else
																					{
																						return TMahJongCHR.MJ_CHR_7D;
																					}
																				}
																				else
																				{
																					return TMahJongCHR.MJ_CHR_TH;
																				}
																			}
																			else
																			{
																				return TMahJongCHR.MJ_CHR_DH;
																			}
																		}
																		else
																		{
																			return TMahJongCHR.MJ_CHR_PT;
																		}
																	}
																	else
																	{
																		return TMahJongCHR.MJ_CHR_PH;
																	}
																}
																else
																{
																	return TMahJongCHR.MJ_CHR_QT;
																}
															}
															else
															{
																return TMahJongCHR.MJ_CHR_QH;
															}
														}
														else
														{
															return TMahJongCHR.MJ_CHR_QD;
														}
													}
													else
													{
														return TMahJongCHR.MJ_CHR_PAO;
													}
												}
												else
												{
													return TMahJongCHR.MJ_CHR_HUAN;
												}
											}
											else
											{
												return TMahJongCHR.MJ_CHR_SPEED;
											}
										}
										else
										{
											return TMahJongCHR.MJ_CHR_NORMAL;
										}
									}
									else
									{
										return TMahJongCHR.MJ_CHR_QING_YI_SE;
									}
								}
								else
								{
									return TMahJongCHR.MJ_CHR_PENG_PENG;
								}
							}
							else
							{
								return TMahJongCHR.MJ_CHR_GANG_PAO;
							}
						}
						else
						{
							return TMahJongCHR.MJ_CHR_GANG_KAI;
						}
					}
					else
					{
						return TMahJongCHR.MJ_CHR_JIE_PAO;
					}
				}
				else
				{
					return TMahJongCHR.MJ_CHR_ZI_MO;
				}
			}
			else
			{
				// Zero is tested first and returns MJ_CHR_NULL, the same member the writer sends
				// as 0.
				return TMahJongCHR.MJ_CHR_NULL;
			}
		}
	}
}
